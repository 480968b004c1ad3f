/*
 * Stores and queries history records of order intake into warehouses. RegistrarHistorico binds all
 * ten fields of a Historico_IngPedido and executes the named insert command. The three queries
 * share SelectObjectFactory and differ only in the command name and the filter: none, a date
 * range, or a company name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using zenvoza.Entities;
using System.Data.SqlClient;
using System.Data;

namespace zenvoza.DataAccess
{
    public class HistoricoIngresoPedidoDataAccess : MasterDataAcess, IHistoricoIngresoPedidoDataAccess
    {

        public void RegistrarHistorico(Historico_IngPedido historico_ingped)
        {
            var command = CreateCommand("RegistrarHistoricoIngPedido");
            AddParameters(historico_ingped,command);

        }
        /// <summary>
        /// Fecha on the entity is sent as Fecha_Ingreso and Nombre_Usuario as nomb_pers, while the
        /// other parameter names follow the property names. Execution happens here, so
        /// RegistrarHistorico has no further step.
        /// </summary>
        private void AddParameters(Historico_IngPedido historico_ingped,SqlCommand command)
        {
            AddInParameter(command, "ID_Historico", historico_ingped.Id_Historico_Pedido);
            AddInParameter(command, "ID_Pedido", historico_ingped.ID_Pedido);
            AddInParameter(command, "Raz_Soc", historico_ingped.Raz_Soc);
            AddInParameter(command, "Fecha_Pedido", historico_ingped.Fecha_Pedido);
            AddInParameter(command, "ID_Almacen", historico_ingped.ID_Almacen);
            AddInParameter(command, "Ubicacion", historico_ingped.Ubicacion);
            AddInParameter(command, "Fecha_Ingreso", historico_ingped.Fecha);
            AddInParameter(command, "nomb_pers",historico_ingped.Nombre_Usuario);
            AddInParameter(command, "num_doc", historico_ingped.Num_Doc);
            AddInParameter (command, "tipo_doc", historico_ingped.Tipo_Doc);
            ExecuteCommand(command);
        }

        public List<Historico_IngPedido> GetAllFromHistoricoDetallePedido()
        {
            var command = CreateSelectCommand("GetAllFromHistoricoDetallePedido");
            return SelectObjectFactory(command);
        }
        /// <summary>
        /// Reads columns 0 to 9 in the same order the insert binds them: the two dates from columns
        /// 3 and 6, the three integers from 0, 1 and 4, and the rest as strings. A NULL in any
        /// column makes the typed getter throw, and no rows give an empty list.
        /// </summary>
        private List<Historico_IngPedido> SelectObjectFactory(SqlCommand command)
        {
            List<Historico_IngPedido> historicos= new List<Historico_IngPedido>();
            using (var dr = ExecuteReader(command))
            {
                while (dr.Read())
                {
                    Historico_IngPedido historico = new Historico_IngPedido()
                    {
                        Id_Historico_Pedido=dr.GetInt32(0),
                        ID_Pedido=dr.GetInt32(1),
                        Raz_Soc=dr.GetString(2),
                        Fecha_Pedido = dr.GetDateTime(3),
                        ID_Almacen=dr.GetInt32(4),
                        Ubicacion=dr.GetString(5),
                        Fecha=dr.GetDateTime(6),
                        Nombre_Usuario=dr.GetString(7),
                        Num_Doc=dr.GetString(8),
                        Tipo_Doc=dr.GetString(9)
                       
                    };
                    historicos.Add(historico);
                }
            }
            return historicos;
        }

        /// <summary>
        /// Both bounds are passed as they are; the command decides whether they are inclusive and
        /// how time of day is handled.
        /// </summary>
        public List<Historico_IngPedido> GetAllFromHistoricoDetallePedidoByFecha(DateTime f_inicio, DateTime f_fin)
        {
            var command = CreateSelectCommand("GetAllFromHistoricoIngresoPedidoByFecha");
            command.Parameters.AddWithValue("f_inicio",f_inicio);
            command.Parameters.AddWithValue("f_fin", f_fin);
            return SelectObjectFactory(command);
        }

        public List<Historico_IngPedido> GetAllFromHistoricoDetallePedidoByRazSoc(string raz_soc)
        {
            var command = CreateSelectCommand("GetAllFromHistoricoIngresoPedidoByRaz_Soc");
            command.Parameters.AddWithValue("raz_soc",raz_soc);
            return SelectObjectFactory(command);
            
        }
    }
}
