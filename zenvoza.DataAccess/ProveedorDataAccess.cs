/*
 * Lists, searches, registers and deletes suppliers through named database commands from the
 * MasterDataAcess base. Query rows are mapped to Proveedor in SelectObjectFactory, and writes are
 * bound and executed in AddParameters.
 */
using System.Collections.Generic;
using System.Text;
using zenvoza.Entities;
using System.Data.SqlClient;
using System.Data;

namespace zenvoza.DataAccess
{
    public class ProveedorDataAccess: MasterDataAcess, IProveedorDataAccess
    {
        public List<Proveedor> GetAllFromProveedor()
        {
            var commando = CreateSelectCommand("GetAllFromProveedor");
             return SelectObjectFactory(commando);
        }

        /// <summary>
        /// Maps columns 0 to 4 in order to codigo_Proveedor, razon_social, telefono, Descripcion
        /// and RUC. An empty result gives an empty list, and a NULL string column makes GetString
        /// throw.
        /// </summary>
        private List<Proveedor> SelectObjectFactory(SqlCommand commando)
        {
            List<Proveedor> proveedores = new List<Proveedor>();
            using (var dr = ExecuteReader(commando))
            {
                while (dr.Read())
                {
                    Proveedor proveedor= new Proveedor()
                    {
                        codigo_Proveedor = dr.GetInt32(0),
                        razon_social = dr.GetString(1),
                        telefono = dr.GetString(2),
                        Descripcion = dr.GetString(3),
                        RUC = dr.GetString(4)
                    };
                    proveedores.Add(proveedor);
                }
            }
            return proveedores;
        }

        public List<Proveedor> GetFromProveedorByNombre(string criterio)
        {
            var commando = CreateSelectCommand("GetFromProveedorByNombre");
            commando.Parameters.AddWithValue("@raz_soc", criterio);
            return SelectObjectFactory(commando);
        }
        public void RegistarProveedor(Proveedor proveedor)
        {
            var command = CreateCommand("RegistarProveedor");
            AddParameters(proveedor, command);
        }
        /// <summary>
        /// The command executes inside this helper right after the five values are bound.
        /// </summary>
        private void AddParameters(Proveedor proveedor, SqlCommand command)
        {
            AddInParameter(command, "codigoProveedor", proveedor.codigo_Proveedor);
            AddInParameter(command, "razon_social", proveedor.razon_social);
            AddInParameter(command, "telefono", proveedor.telefono);
            AddInParameter(command, "descripcion", proveedor.Descripcion);
            AddInParameter(command,"RUC",proveedor.RUC);
            ExecuteCommand(command);
        }
        /// <summary>
        /// Only the RUC identifies the supplier to delete; the other fields of the argument are
        /// ignored.
        /// </summary>
        public void EliminarProveedor(Proveedor proveedor)
        {
            var command = CreateCommand("EliminarProveedor");
            AddInParameter(command, "RUC", proveedor.RUC);
            ExecuteCommand(command);
        }
    }
}
