/*
 * Declares reading an order's detail lines and registering a list of them into a given warehouse.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IEnlazarPedidoyDetalle
    {
        List<DetallePedido> RetornarProductos(int cod_pedido);
        void RegistrarDetallePedido(List<DetallePedido> productos, int cod_alm, string ubic_alm); 
    }
}
