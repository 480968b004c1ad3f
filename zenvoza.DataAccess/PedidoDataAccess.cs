/*
 * Stores purchase orders with their lines and reads order headers back, either all of them or
 * filtered by date range or staff name. Other queries return orders not yet entered, and one call
 * marks an order as entered. RegistrarPedido saves the header first and reads back the id the
 * procedure returns. It then hands that id and the order's lines to a line writer built with this
 * same instance. Every read runs a stored procedure and maps rows through one fixed column order.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    public class PedidoDataAccess : MasterDataAcess, IPedidoDataAccess
    {
        public PedidoDataAccess()
        {
        }

        public void RegistrarPedido(Pedido pedido)
        {
            // Built with this instance, so it shares this object's connection.
            IDetallePedidoDataAccess detallePedidoDataAccess = new DetallePedidoDataAccess(this);
            SqlCommand command = CreateCommand("RegistrarPedido");
            // Cod_Pedido is InputOutput: it sends pedido.Id and, after execution, holds the id the
            // procedure writes back.
            SqlParameter param=command.CreateParameter();
            param.ParameterName = "Cod_Pedido";
            param.Direction = System.Data.ParameterDirection.InputOutput;
            param.Value =pedido.Id;
            command.Parameters.Add(param);

            AddInParameter(command, "Fecha_Pedido", pedido.Fecha);
            AddInParameter(command, "Cod_Proveedor", pedido.ProveedorId);
            AddInParameter(command, "Raz_Soc", pedido.Raz_soc);
            AddInParameter(command, "Cod_Personal", pedido.PersonalId);
            AddInParameter(command, "Nombre_Pers", pedido.Nombre_Pers);
            AddInParameter(command, "Total", pedido.Total);
            ExecuteCommand(command);
            // The output value is converted through its string form. Anything that is not an
            // integer throws FormatException before any line is saved.
            pedido.Id = int.Parse(param.Value.ToString());
            // Lines are saved after the header and in separate calls, with no shared transaction.
            // A failure here leaves the header stored.
            detallePedidoDataAccess.RegistrarDetalle(pedido.Detalle, pedido.Id);
        }

        /// <summary>
        /// Sends the product id and quantity. Whether stock goes up or down is decided inside the
        /// procedure.
        /// </summary>
        public void ActualizarStock(int id_producto,int cantidad)
        {
            SqlCommand command = CreateCommand("ActualizarStockPedido");
            AddInParameter(command, "Id_Producto", id_producto);
            AddInParameter(command,"Cantidad", cantidad);
            ExecuteCommand(command);
        }

        public List<Pedido> GetAllFromPedido()
        {
            SqlCommand command = CreateSelectCommand("GetAllFromPedido");
            return SelectObjectFactory(command);
        }

        /// <summary>
        /// Expects the columns in the order id, date, supplier id, company name, staff id, staff
        /// name, total. The typed getters throw on a NULL column, so the procedures must return
        /// non-null values.
        /// </summary>
        private List<Pedido> SelectObjectFactory(SqlCommand comando)
        {
            var pedidos = new List<Pedido>();
            using (var dr = ExecuteReader(comando))
            { 
                while (dr.Read())
                {

                    var pedido = new Pedido
                    {
                        Id = dr.GetInt32(0),
                        Fecha = dr.GetDateTime(1),
                        ProveedorId = dr.GetInt32(2),
                        Raz_soc = dr.GetString(3),
                        PersonalId = dr.GetInt32(4),
                        Nombre_Pers=dr.GetString(5),
                        Total = dr.GetDecimal(6)
                    };
                    pedidos.Add(pedido);
                }
            }
            
            return pedidos;
        }

       
        /// <summary>
        /// Both dates are passed as they are. Whether the range includes its ends is decided by the
        /// procedure.
        /// </summary>
        public List<Pedido> GetAllFromPedidoByFechas(System.DateTime f_inicio, System.DateTime f_fin)
        {
            SqlCommand command = CreateSelectCommand("GetAllFromPedidoByFecha");
            command.Parameters.AddWithValue("f_inicio", f_inicio);
            command.Parameters.AddWithValue("f_fin", f_fin);
            return SelectObjectFactory(command);
        }

        public List<Pedido> GetAllFromPedidoByNombPers(string nomb_pers)
        {
            SqlCommand command = CreateSelectCommand("GetAllFromPedidoByNombPers");
            command.Parameters.AddWithValue("nomb_pers", nomb_pers);
            return SelectObjectFactory(command);
        }

        public List<Pedido> RetornarPedidoNoIngresado()
        {
            SqlCommand command = CreateSelectCommand("RetornarPedidoNoIngresado");
            return SelectObjectFactory(command);
        }
        
        /// <summary>
        /// Same parameter names as GetAllFromPedidoByFechas, but sent to a different procedure.
        /// </summary>
        public List<Pedido> RetornarPedidoNoIngresadoByFechas(System.DateTime f_inicio, System.DateTime f_fin)
        {
            SqlCommand command = CreateSelectCommand("GetFromPedidoByFechasNoIngresado");
            command.Parameters.AddWithValue("f_inicio", f_inicio);
            command.Parameters.AddWithValue("f_fin", f_fin);
            return SelectObjectFactory(command);
        }

        /// <summary>
        /// The name is passed as nomb_pers to its own procedure. An empty result gives an empty
        /// list.
        /// </summary>
        public List<Pedido> RetornarPedidoNoIngresadoByNombPers(string nomb_pers)
        {
            SqlCommand command = CreateSelectCommand("GetFromPedidosByNombPersNoActivados");
            command.Parameters.AddWithValue("nomb_pers", nomb_pers);
            return SelectObjectFactory(command);
        }

        /// <summary>
        /// The row count is discarded, so a code matching no order completes without error.
        /// </summary>
        public void IngresarPedido(int cod_ped)
        {
            SqlCommand command = CreateCommand("IngresarPedido");
            AddInParameter(command, "cod_pedido", cod_ped);
            ExecuteCommand(command);
        }
    }
}
