/*
 * Declares the Historico_IngPedido contract: registering a record, and listing records in full,
 * between two dates, or by business name.
 */
using System;
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IHistoricoIngresoPedidoBL
    {
        void RegistrarHistorico(Historico_IngPedido historico_ingped);
        List<Historico_IngPedido> GetAllFromHistoricoDetallePedido();

        List<Historico_IngPedido> GetAllFromHistoricoDetallePedidoByFecha(DateTime f_inicio, DateTime f_fin);

        List<Historico_IngPedido> GetAllFromHistoricoDetallePedidoByRazSoc(string raz_soc);
    }
}
