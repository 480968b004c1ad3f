/*
 * Keeps Historico_IngPedido records through a HistoricoIngresoPedidoDataAccess created when the
 * object is built. It registers a record, or lists records in full, by date range, or by business
 * name, and forwards each call unchanged.
 */
using System;
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public class HistoricoIngresoPedidoBL : IHistoricoIngresoPedidoBL
    {
        private IHistoricoIngresoPedidoDataAccess historico;

        public HistoricoIngresoPedidoBL()
        {
            this.historico = new HistoricoIngresoPedidoDataAccess();
        }

        public void RegistrarHistorico(Historico_IngPedido historico_ingped)
        {
            this.historico.RegistrarHistorico(historico_ingped);
        }

        public List<Historico_IngPedido> GetAllFromHistoricoDetallePedido()
        {
            return this.historico.GetAllFromHistoricoDetallePedido();
        }

        /// <summary>
        /// Both dates pass through unchanged, with no ordering check in this layer.
        /// </summary>
        public List<Historico_IngPedido> GetAllFromHistoricoDetallePedidoByFecha(DateTime f_inicio, DateTime f_fin)
        {
            return this.historico.GetAllFromHistoricoDetallePedidoByFecha(f_inicio, f_fin);
        }

        /// <summary>
        /// The business-name text is forwarded as given, with no trimming or null check.
        /// </summary>
        public List<Historico_IngPedido> GetAllFromHistoricoDetallePedidoByRazSoc(string raz_soc)
        {
            return this.historico.GetAllFromHistoricoDetallePedidoByRazSoc(raz_soc);
        }

    }
}
