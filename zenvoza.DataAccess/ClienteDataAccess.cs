/*
 * Reads, searches, deletes and registers clients through named database commands from the
 * MasterDataAcess base. SelectObjectFactory turns reader rows into Cliente objects, and
 * AddParameters binds and executes the insert in one step.
 */
using System.Collections.Generic;
using System.Text;
using zenvoza.Entities;
using System.Data.SqlClient;
using System.Data;

namespace zenvoza.DataAccess
{
    public class ClienteDataAccess : MasterDataAcess, IClienteDataAccess
    {
        public List<Cliente> GetAllFromCliente()
        {
            var commando = CreateSelectCommand("GetAllFromCliente");
            return SelectObjectFactory(commando);
        }

        /// <summary>
        /// Columns are read by ordinal, not in property order: 0 code, 1 razon_social, 2 telefono,
        /// 3 direccion, 4 AP_Materno, 5 AP_Paterno, 6 tipo and 7 DNI_RUC. Changing the command's
        /// column list means updating these ordinals, and a NULL in any string column makes
        /// GetString throw.
        /// </summary>
        private List<Cliente> SelectObjectFactory(SqlCommand commando)
        {
            List<Cliente> clientes = new List<Cliente>();
            using (var dr = ExecuteReader(commando))
            {
                while (dr.Read())
                {
                    Cliente cliente = new Cliente()
                    {
                        codigo_Cliente = dr.GetInt32(0),
                        razon_social = dr.GetString(1),
                        DNI_RUC = dr.GetString(7),
                        AP_Materno = dr.GetString(4),
                        tipo = dr.GetString(6),
                        AP_Paterno = dr.GetString(5),
                        telefono = dr.GetString(2),
                        direccion = dr.GetString(3)
                    };
                    clientes.Add(cliente);
                }
            }
            return clientes;
        }

        public List<Cliente> GetFromClienteByNombre(string criterio)
        {
            var commando = CreateSelectCommand("GetFromClienteByNombre");
            commando.Parameters.AddWithValue("@nombre_razsocial", criterio);
            return SelectObjectFactory(commando);
        }
        /// <summary>
        /// The client to delete is identified only by its DNI_RUC value.
        /// </summary>
        public void EliminarCliente(Cliente cliente)
        {
            var commando = CreateCommand("EliminarCliente");
            AddInParameter(commando, "DNI_RUC", cliente.DNI_RUC);
            ExecuteCommand(commando);
        }
        public void RegistarCliente(Cliente cliente)
        {
            var command = CreateCommand("RegistarCliente");
            AddParameters(cliente, command);
        }
        private void AddParameters(Cliente cliente, SqlCommand command)
        {
            AddInParameter(command, "codigoCliente", cliente.codigo_Cliente);
            // The value sent as razon_social joins three fields with single spaces: razon_social
            // "Ana", AP_Paterno "Ruiz" and AP_Materno "Soto" become "Ana Ruiz Soto". The two
            // surnames are also sent on their own below.
            AddInParameter(command, "razon_social",cliente.razon_social + ' ' + cliente.AP_Paterno + ' ' + cliente.AP_Materno);
            AddInParameter(command, "telefono ", cliente.telefono);
            AddInParameter(command, "direccion ", cliente.direccion);
            AddInParameter(command, "AP_Materno ", cliente.AP_Materno);
            AddInParameter(command, "AP_Paterno ", cliente.AP_Paterno);
            AddInParameter(command,"Tipo ",cliente.tipo);
            AddInParameter(command,"DNI_RUC",cliente.DNI_RUC);

            // Execution happens inside this helper, so RegistarCliente needs no further call after
            // it.
            ExecuteCommand(command);
        }

    }
}
