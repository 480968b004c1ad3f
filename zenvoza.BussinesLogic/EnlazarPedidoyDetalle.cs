/*
 * Links purchase orders with their detail lines through two data-access objects. Detail lines are
 * read through DetallePedidoDataAccess, while registering a list of lines into a warehouse goes
 * through the warehouse-detail data access.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public class EnlazarPedidoyDetalle : IEnlazarPedidoyDetalle
    {
        private IDetallePedidoDataAccess enlazar;
        private IDetalleAlmacenDataAccess almacen;
       

        public EnlazarPedidoyDetalle()
        {
            this.enlazar = new DetallePedidoDataAccess();
            this.almacen = new DetalleAlmacenDataAcess();
           

        }

        public List<DetallePedido> RetornarProductos(int cod_pedido)
        {
            return this.enlazar.RetornarProductos(cod_pedido);
        }

        /// <summary>
        /// The whole list, the warehouse code and the location are handed over in a single call.
        /// </summary>
        public void RegistrarDetallePedido(List<DetallePedido> productos, int cod_alm, string ubic_alm)
        {
            this.almacen.RegistrarDetallePedido(productos, cod_alm, ubic_alm);
        }
    }
}
