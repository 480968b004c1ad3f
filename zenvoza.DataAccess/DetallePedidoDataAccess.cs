/*
 * Records and reads order line items. Each registered line is written through a named database
 * command, and then ActualizarStock is called on the injected IPedidoDataAccess, so every saved
 * line is followed by a stock update. Reads map reader rows into DetallePedido objects.
 */
using System.Collections.Generic;
using System.Text;
using zenvoza.Entities;
using System.Data.SqlClient;
using System.Data;

namespace zenvoza.DataAccess
{
    public class DetallePedidoDataAccess : MasterDataAcess, IDetallePedidoDataAccess
    {

        /// <summary>
        /// Set only by the one-argument constructor. With the parameterless constructor it stays
        /// null, and RegistrarDetalle then throws after the insert has already run.
        /// </summary>
        IPedidoDataAccess _pedidoDataAccess;
        IProductoDataAccess _productoDAL;

        public DetallePedidoDataAccess(IPedidoDataAccess pedidoDataAccess)
        {
            _pedidoDataAccess = pedidoDataAccess;
            
        }
        public DetallePedidoDataAccess()
        {
        }
        /// <summary>
        /// The line is written first, and ActualizarStock is called afterwards with the product id
        /// and the quantity cast to int.
        /// </summary>
        public void RegistrarDetalle(DetallePedido detalle)
        {
            var command = CreateCommand("RegistrarDetPedido");
            AddInParameter(command, "Cod_Pedido", detalle.PedidoId);
            AddInParameter(command, "Cod_Producto", detalle.ProductoId);
            AddInParameter(command, "Cantidad", detalle.Cantidad);
            AddInParameter(command, "Monto", detalle.Monto);
            AddInParameter(command, "Precio", detalle.Precio);
            AddInParameter(command,"nomb_Prod",detalle.ProductoName);
            ExecuteCommand(command);
            _pedidoDataAccess.ActualizarStock(detalle.ProductoId, (int)detalle.Cantidad);
        }
        /// <summary>
        /// Stamps pedidoId onto each detail object before writing it, which changes the caller's
        /// instances; an empty list writes nothing.
        /// </summary>
        public void RegistrarDetalle(List<DetallePedido> detalles, int pedidoId)
        {
            foreach (DetallePedido detalle in detalles)
            {
                detalle.PedidoId = pedidoId;
                RegistrarDetalle(detalle);
            }
        }

        public List<DetallePedido> RetornarProductos(int cod_pedido)
        {
            var command = CreateSelectCommand("RetornarProductoPedido");
            AddInParameter(command, "Cod_Pedido", cod_pedido);
            return SelectObjectFactory(command);
        }

        /// <summary>
        /// Ordinals differ from property order: 0 PedidoId, 1 ProductoId, 2 ProductoName, 3
        /// Cantidad, 4 Monto and 5 Precio.
        /// </summary>
        private List<DetallePedido> SelectObjectFactory(SqlCommand commando)
        {
            List<DetallePedido> detallePedidos = new List<DetallePedido>();
            using (var dr = ExecuteReader(commando))
            {
                while (dr.Read())
                {
                    DetallePedido detalle = new DetallePedido()
                    {
                        PedidoId = dr.GetInt32(0),
                        ProductoId = dr.GetInt32(1),
                        Cantidad = dr.GetInt32(3),
                        Precio = dr.GetDecimal(5),
                        Monto = dr.GetDecimal(4),
                        ProductoName = dr.GetString(2)
                    };
                    detallePedidos.Add(detalle);

                }
            }
            return detallePedidos;
        }
        public List<DetallePedido> GetFromDetalleByCodigoPedido(int codPedido)
        {
            return RetornarProductos(codPedido);
        }
    }
}
