/*
 * Implements IPedidoBL by forwarding order registration, stock adjustment, order listings and
 * order entry to a PedidoDataAccess created in the constructor. Nothing is combined here:
 * registering an order and ActualizarStock are separate calls. A caller that needs both must make
 * both, because this class never runs them together.
 */
using System;
using System.Collections.Generic;
using zenvoza.DataAccess;
using zenvoza.Entities;

namespace zenvoza.BussinesLogic
{
    public class PedidoBL:IPedidoBL
    {
        /// <summary>
        /// The field is typed as the concrete PedidoDataAccess rather than an interface, so the
        /// data layer cannot be replaced without editing this class.
        /// </summary>
        private PedidoDataAccess pedidoDAL;

        public PedidoBL()
        {
            this.pedidoDAL = new PedidoDataAccess();
        }

        public void RegistrarPedido(Pedido pedido)
        {
            pedidoDAL.RegistrarPedido(pedido);
        }


        public void ActualizarStock(int id_producto, int cantidad)
        {
            pedidoDAL.ActualizarStock(id_producto, cantidad);
        }

        public List<Pedido> GetAllFromPedido()
        {
            return this.pedidoDAL.GetAllFromPedido();
        }

        public List<Pedido> GetAllFromPedidoByFechas(DateTime f_inicio, DateTime f_fin)
        {
            return this.pedidoDAL.GetAllFromPedidoByFechas(f_inicio,f_fin);
        }

        public List<Pedido> GetAllFromPedidoByNombPers(string nomb_pers)
        {
            return this.pedidoDAL.GetAllFromPedidoByNombPers(nomb_pers);
        }

        public List<Pedido> RetornarPedidoNoIngresado()
        {
            return this.pedidoDAL.RetornarPedidoNoIngresado();
        }

        public List<Pedido> RetornarPedidoNoIngresadoByFechas(DateTime f_inicio, DateTime f_fin)
        {
            return this.pedidoDAL.RetornarPedidoNoIngresadoByFechas(f_inicio, f_fin);
        }

        public List<Pedido> RetornarPedidoNoIngresadoByNombPers(string nomb_pers)
        {
            return this.pedidoDAL.RetornarPedidoNoIngresadoByNombPers(nomb_pers);
        }

        /// <summary>
        /// Takes only the order code, and what entering an order changes is left entirely to the
        /// data layer.
        /// </summary>
        public void IngresarPedido(int cod_ped)
        {
            pedidoDAL.IngresarPedido(cod_ped);
        }

    }
}
