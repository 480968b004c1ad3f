/*
 * Handles Historico entries through an IHistoricoTransferenciaDataAccess field backed by a
 * HistoricoDataAcess instance built in the constructor. It registers one entry, or lists all
 * entries, those in a date range, or those for a product code.
 */
using System;
using System.Collections.Generic;
using zenvoza.DataAccess;
using zenvoza.Entities;

namespace zenvoza.BussinesLogic
{
    public class HistoricoBL:IHistoricoBL
    {
        private IHistoricoTransferenciaDataAccess dataAccess;
        
        public HistoricoBL()
        {
            this.dataAccess = new HistoricoDataAcess();
        }

        public void RegistrarHistorico(Historico historico)
        {
            dataAccess.RegistrarHistorico(historico);
        }

        public List<Historico> GetAllFromHistorico()
        {
            return dataAccess.GetAllFromHistorico();
        }


        public List<Historico> GetAllFromHistoricoByFechas(DateTime f_inicio, DateTime f_fin)
        {
            return dataAccess.GetAllFromHistoricoByFechas(f_inicio, f_fin);
        }

        /// <summary>
        /// The product code is a string here, unlike the integer product codes used by the stock
        /// operations.
        /// </summary>
        public List<Historico> GetAllFromHistoricoByCodProd(string cod_prod)
        {
            return dataAccess.GetAllFromHistoricoByCodProd(cod_prod);
        }

    }
}
