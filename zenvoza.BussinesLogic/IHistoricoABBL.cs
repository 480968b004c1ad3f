/*
 * Declares the HistoricoAB contract: registering one entry, and listing all entries, those between
 * two dates, or those for one product code.
 */
using System;
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IHistoricoABBL
    {
        void RegistrarHistoricoAB(HistoricoAB historicoAB);
        List<HistoricoAB> GetAllFromHistoricoAB();

        List<HistoricoAB> GetAllFromHistoricoABByFechas(DateTime f_inicio, DateTime f_fin);

        List<HistoricoAB> GetAllFromHistoricoABByCodProd(string cod_prod);
    }
}
