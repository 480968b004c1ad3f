/*
 * Saves pedido detail lines, one at a time or as a batch under one pedido ID, and lists them by
 * pedido code.
 */
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    public interface IDetallePedidoDataAccess
    {
        void RegistrarDetalle(DetallePedido detalle);
        void RegistrarDetalle(List<DetallePedido> detalles, int pedidoId);
        List<DetallePedido> RetornarProductos(int cod_pedido);
    }
}
