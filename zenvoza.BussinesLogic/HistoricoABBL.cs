/*
 * Records and queries HistoricoAB entries through a HistoricoABDataAccess created in the
 * constructor. It supports registration, a full listing, a date-range filter and a product-code
 * filter, and each one is delegated without change.
 */
using System;
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public class HistoricoABBL:IHistoricoABBL
    {
        private IHistoricoABDataAccess dataAccess;
        
        public HistoricoABBL()
        {
            this.dataAccess = new HistoricoABDataAccess();
        }

        public void RegistrarHistoricoAB(HistoricoAB historicoAB)
        {
            dataAccess.RegistrarHistoricoAB(historicoAB);
        }

        public List<HistoricoAB> GetAllFromHistoricoAB()
        {
            return dataAccess.GetAllFromHistoricoAB();
        }


        /// <summary>
        /// Both dates are passed as received, and this layer does not check that the start comes
        /// before the end.
        /// </summary>
        public List<HistoricoAB> GetAllFromHistoricoABByFechas(DateTime f_inicio, DateTime f_fin)
        {
            return dataAccess.GetAllFromHistoricoABByFechas(f_inicio, f_fin);
        }

        public List<HistoricoAB> GetAllFromHistoricoABByCodProd(string cod_prod)
        {
            return dataAccess.GetAllFromHistoricoABByCodProd(cod_prod);
        }

    }
}
