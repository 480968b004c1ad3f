/*
 * Declares the Historico contract that HistoricoBL implements: register an entry, then list all
 * entries, those in a date range, or those for a product code.
 */
using System;
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IHistoricoBL
    {

        void RegistrarHistorico(Historico historico);
        List<Historico> GetAllFromHistorico();

        List<Historico> GetAllFromHistoricoByFechas(DateTime f_inicio, DateTime f_fin);

        List<Historico> GetAllFromHistoricoByCodProd(string cod_prod);

    }
}
