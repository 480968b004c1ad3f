using System;
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for the history of received order stock.
    /// </summary>
    public interface IHistoricoIngresoPedidoDataAccess
    {
        /// <summary>
        /// Registrar el movimiento
        /// </summary>
        void RegistrarHistorico(Historico_IngPedido historico_ingped);
        /// <summary>
        /// Mostrar los movimientos
        /// </summary>
        List<Historico_IngPedido> GetAllFromHistoricoDetallePedido();
        /// <summary>
        /// Filtro de la lista por fechas
        /// </summary>
        List<Historico_IngPedido> GetAllFromHistoricoDetallePedidoByFecha(DateTime f_inicio, DateTime f_fin);

        /// <summary>
        /// Filtro de la lista por RazSocial
        /// </summary>
        List<Historico_IngPedido> GetAllFromHistoricoDetallePedidoByRazSoc(string raz_soc);
    }
}
