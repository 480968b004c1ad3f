/*
 * Saves the line items of a sale through a stored procedure and reads a sale's lines back by sale
 * id. Each saved line is followed by a stock update for its product, made through the
 * IVentaDataAccess held by the instance. That field is set only by the constructor that takes it,
 * so saving needs an instance built that way. Reads go through one column-order mapper.
 */
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    public class DetalleVentaDataAccess : MasterDataAcess, IDetalleVentaDataAccess
    {
        /// <summary>
        /// Used only by RegistrarDetalle to update stock after each inserted line.
        /// </summary>
        private IVentaDataAccess _ventaDataAccess;
        private IProductoDataAccess _productoDAL;

        public DetalleVentaDataAccess(IVentaDataAccess ventaDataAccess)
            :base()
        {
            
            _ventaDataAccess = ventaDataAccess;
        }
        public DetalleVentaDataAccess()
            : base()
        {
        }
        public void RegistrarDetalle(DetalleVenta detalle)
        {
            // Every property of the line goes in as a parameter whose SQL type is inferred from
            // its value.
            var command = CreateCommand("RegistrarDetVenta");
            AddInParameter(command, "Cod_Producto ", detalle.ProductoId);
            AddInParameter(command, "Cod_Venta", detalle.VentaId);
            AddInParameter(command, "Cantidad", detalle.Cantidad);
            AddInParameter(command, "Precio", detalle.Precio);
            AddInParameter(command, "Monto", detalle.Monto);
            AddInParameter(command, "nomb_Prod", detalle.ProductName);
            ExecuteCommand(command);
            // Stock changes only after the line insert succeeds, and the two run without a shared
            // transaction.
            _ventaDataAccess.ActualizarStock(detalle.ProductoId,(int)detalle.Cantidad);
        }

        /// <summary>
        /// Each line is stamped with ventaId, which overwrites the caller's objects, and is then
        /// saved and its stock updated one at a time. An empty list does nothing. If a line fails,
        /// the lines before it stay saved and their stock stays updated.
        /// </summary>
        public void RegistrarDetalle(List<DetalleVenta> detalles, int ventaId)
        {
            foreach (var detalle in detalles)
            {
                detalle.VentaId = ventaId;
                RegistrarDetalle(detalle);
            }
        }

        /// <summary>
        /// Delegates directly to GetAllFromDetalleByVentaId, so the two return the same rows.
        /// </summary>
        public List<DetalleVenta> GetFromDetalleByCodigoVenta(int codVenta)
        {
            return GetAllFromDetalleByVentaId(codVenta);
             
        }

        /// <summary>
        /// Quantity is read as an int and widened to decimal, and Monto comes before Precio in
        /// column order.
        /// </summary>
        private List<DetalleVenta> SelectObjectFactory(System.Data.SqlClient.SqlCommand commando)
        {
            var detalleVentas = new List<DetalleVenta>();
            _productoDAL = new ProductoDataAccess();
            using (var dr = ExecuteReader(commando))
            {
                while (dr.Read())
                {
                    var detalleVenta = new DetalleVenta
                    {
                        ProductoId = dr.GetInt32(0),
                        VentaId = dr.GetInt32(1),
                        Cantidad = dr.GetInt32(2),
                        Precio = dr.GetDecimal(4),
                        Monto = dr.GetDecimal(3),
                        ProductName=dr.GetString(5)
                    };
                    detalleVentas.Add(detalleVenta);
                }
            }
            return detalleVentas;
        }

        /// <summary>
        /// Passes the sale id as cod_venta. A sale with no lines gives an empty list, not null.
        /// </summary>
        public List<DetalleVenta> GetAllFromDetalleByVentaId(int codVenta)
        {
            var command = CreateSelectCommand("GetAllFromDetalleVentaByCodVenta");
            AddInParameter(command, "cod_venta", codVenta);
            return SelectObjectFactory(command);
        }
    }
}
