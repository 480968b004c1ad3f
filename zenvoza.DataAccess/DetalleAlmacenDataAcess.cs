/*
 * Manages per-warehouse product stock through named database commands from the MasterDataAcess
 * base. Listing queries map rows into DetalleAlmacen objects through SelectObjectFactory, and two
 * scalar readers pull a single stock column for one product and warehouse. The write methods bind
 * parameters and execute at once, covering stock intake, reduction, generic movement updates,
 * order lines and new product placement. Each write is its own command, and RegistrarDetallePedido
 * issues one per line item.
 */
using System.Collections.Generic;
using System.Text;
using zenvoza.Entities;
using System.Data.SqlClient;
using System.Data;

namespace zenvoza.DataAccess
{
    public class DetalleAlmacenDataAcess : MasterDataAcess, IDetalleAlmacenDataAccess
    {
        public List<DetalleAlmacen> GetProductosFromAlmacen( int codigo)
        {
            var command = CreateSelectCommand("GetAllFromDetalleAlmacen");
            command.Parameters.AddWithValue("@cod_alm",codigo);
            return SelectObjectFactory(command);
        }
        /// <summary>
        /// Row layout by ordinal: 0 Cod_Prod, 1 Cod_Alm, 2 Stock_B, 3 Stock_M, 4 Stock_T, 5
        /// Nombre_Prod and 6 Ubic_Alm. Both the warehouse listing and the name search use this
        /// mapping, so both commands must return these columns in this order.
        /// </summary>
        private List<DetalleAlmacen> SelectObjectFactory(SqlCommand command)
        {
            List<DetalleAlmacen> detalles = new List<DetalleAlmacen>();
            using (var dr = ExecuteReader(command)) 
            {

                while (dr.Read())
                {
                    var detalle = new DetalleAlmacen();
                    detalle.Cod_Prod=dr.GetInt32(0);
                    detalle.Cod_Alm=dr.GetInt32(1);
                    detalle.Nombre_Prod=dr.GetString(5);
                    detalle.Ubic_Alm=dr.GetString(6);
                    detalle.Stock_T=dr.GetInt32(4);
                    detalle.Stock_B = dr.GetInt32(2);
                    detalle.Stock_M = dr.GetInt32(3);
                    detalles.Add(detalle);
                }
            }
            return detalles;
        }

        public void RegistrarIngresoStock(DetalleAlmacen detalle,Producto producto)
        {
            var command = CreateCommand("RegistrarStockIngreso");
            AddParameters(detalle,producto,command);
        }
        /// <summary>
        /// Stock_T is computed from its two parts rather than taken from detalle: Stock_B 8 and
        /// Stock_M 2 send Stock_T 10 whatever detalle.Stock_T holds. Product code and name come
        /// from producto, and the rest comes from detalle.
        /// </summary>
        private void AddParameters(DetalleAlmacen detalle, Producto producto, SqlCommand command)
        {
            AddInParameter(command, "Cod_Producto", producto.Id_Producto);
            AddInParameter(command, "Nombre_Prod", producto.Nombre);
            AddInParameter(command, "Cod_Almacen", detalle.Cod_Alm);
            AddInParameter(command, "Stock_B", detalle.Stock_B);
            AddInParameter(command, "Stock_M", detalle.Stock_M);
            AddInParameter(command, "Stock_T", detalle.Stock_B+detalle.Stock_M);
            AddInParameter(command, "Ubic_Alm", detalle.Ubic_Alm);

            ExecuteCommand(command);
        }


        public void ReducirStock(int cod_prod,int cod_alm,int cantidad) 
        {
            var command = CreateCommand("ReducirStockOrigen");
            AddParameters_Reducir(cod_prod,cod_alm,cantidad,command);
        }
        /// <summary>
        /// Binds quantity, product and warehouse, then executes straight away, so ReducirStock has
        /// no further step.
        /// </summary>
        private void AddParameters_Reducir(int cod_prod, int cod_alm,int cantidad,SqlCommand command)
        {
            AddInParameter(command, "Cantidad", cantidad);
            AddInParameter(command, "Id_Producto", cod_prod);
            AddInParameter(command, "Id_Almacen", cod_alm);
            ExecuteCommand(command);
        }
        public List<DetalleAlmacen> GetProductosFromAlmacenByNombre(string nombre,int cod_alm)
        {
            var command = CreateSelectCommand("GetAllFromDetalleAlmacenByNombre");
            command.Parameters.AddWithValue("@nombre_prod", nombre);
            command.Parameters.AddWithValue("@cod_alm",cod_alm);
            return SelectObjectFactory(command);
        }
        /// <summary>
        /// Runs the same command as Retornar_Stock_B but returns column 3 of its result through
        /// Stock_M.
        /// </summary>
        public int Retornar_Stock(int cod_alm,int cod_prod)
        {
            var command = CreateSelectCommand("GetAllFromDetalleAlmacenStockMalo");
            command.Parameters.AddWithValue("@cod_alm", cod_alm);
            command.Parameters.AddWithValue("@cod_prod",cod_prod);
            return Stock_M(command);
        }
        /// <summary>
        /// Loops over every row and keeps only the last value read. Several rows return the final
        /// row's column 3, and no rows return 0.
        /// </summary>
        private int Stock_M(SqlCommand command)
        {
            int stock_malo=0;
            using(var dr=ExecuteReader(command))
            {
                while(dr.Read())
                {
                    stock_malo = dr.GetInt32(3);
                }
            }
            return stock_malo;
        }
        public int Retornar_Stock_B(int cod_alm, int cod_prod)
        {
            var command = CreateSelectCommand("GetAllFromDetalleAlmacenStockMalo");
            command.Parameters.AddWithValue("@cod_alm", cod_alm);
            command.Parameters.AddWithValue("@cod_prod", cod_prod);
            return Stock_B(command);
        }
        /// <summary>
        /// Same pattern as Stock_M but on column 2: the last row wins, and an empty result gives 0.
        /// </summary>
        private int Stock_B(SqlCommand command)
        {
            int bueno = 0;
            using (var dr = ExecuteReader(command))
            {
                while (dr.Read())
                {
                    bueno = dr.GetInt32(2);
                }
            }
            return bueno;
        }
        public void ActualizarStockDetalleAlmacen(int mov, int cant,int cod_alm,int cod_prod)
        {
            var command = CreateCommand("ActualizarStockDetalleAlmacen");
            AddParameters_Stock(mov,cant,cod_alm,cod_prod,command);
        }
        /// <summary>
        /// mov, cant, cod_prod and cod_alm are sent as movimiento, cantidad, cod_prod and cod_alm;
        /// how mov changes the stock is left to the command.
        /// </summary>
        private void AddParameters_Stock(int mov,int cant,int cod_alm, int cod_prod,SqlCommand command)
        {
            AddInParameter(command,"movimiento",mov);
            AddInParameter(command, "cantidad", cant);
            AddInParameter(command, "cod_prod", cod_prod);
            AddInParameter(command, "cod_alm", cod_alm);
            ExecuteCommand(command);
        }

        /// <summary>
        /// Issues one command per item, each with the same warehouse code and location; an empty
        /// list sends nothing.
        /// </summary>
        public void RegistrarDetallePedido(List<DetallePedido> productos, int cod_alm,string ubic_alm)
        {
            foreach (var producto in productos)
            {
                RegistrarDetalle(producto,cod_alm,ubic_alm);
            }
        }
        private void RegistrarDetalle(DetallePedido producto,int cod_alm,string ubic_alm)
        {
            var command = CreateCommand("RegistrarDetallePedido");
            AddInParameter(command, "Cod_Prod", producto.ProductoId);
            AddInParameter(command, "Cod_Almacen", cod_alm);
            AddInParameter(command, "Cantidad", producto.Cantidad);
            AddInParameter(command,"nomb_prod",producto.ProductoName);
            AddInParameter(command,"Ubic_alm",ubic_alm);
            ExecuteCommand(command);
        }
        /// <summary>
        /// The product code comes from id_prod rather than producto. The quantity comes from
        /// producto.Stock, and the warehouse code and location come from almacen.
        /// </summary>
        public void RegistrarNuevoProductoEnAlmacen(Producto producto, Almacen almacen,int id_prod)
        {
            var command = CreateCommand("RegistrarNuevoProductoEnAlmacen");
            AddInParameter(command, "Cod_Producto",id_prod);
            AddInParameter(command, "Cod_Almacen", almacen.ID_Almacen);
            AddInParameter(command, "Cantidad", producto.Stock);
            AddInParameter(command,"Nombre_Prod",producto.Nombre);
            AddInParameter(command,"Ubic_alm",almacen.Ubicacion);
            ExecuteCommand(command);
        }

    }
}
