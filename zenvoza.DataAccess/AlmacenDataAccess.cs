/*
 * Reads and writes Almacen records through named database procedures. Each query method builds a
 * select command by procedure name, adds any filter values, and passes it to one shared reader
 * loop that turns rows into Almacen objects. The write methods bind the record's fields as input
 * parameters and execute the command.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.DataAccess
{
    public class AlmacenDataAccess : MasterDataAcess, IAlmacenDataAccess
    {
        public AlmacenDataAccess() : base()
        {

        }

        /// <summary>
        /// Permite retornar todos los Almacenes
        /// </summary>
        public List<Almacen> GetAllFromAlmacen()
        {
            SqlCommand commando = CreateSelectCommand("GetAllFromAlmacen");
            return SelectObjectFactory(commando);
        }

        /// <summary>
        /// Maps each row by column position rather than by name: column 0 must be an int ID, and
        /// columns 1 and 2 must be strings for Ubicacion and Descripcion. A NULL in either string
        /// column makes GetString throw. When there are no rows, the result is an empty list, not
        /// null.
        /// </summary>
        private List<Almacen> SelectObjectFactory(SqlCommand commando)
        {
            List<Almacen> lstAlmacen = new List<Almacen>();

            // The using block disposes the reader even if mapping a row throws partway through.
            using (SqlDataReader reader = this.ExecuteReader(commando))
            {
                while (reader.Read())
                {
                    Almacen almacen = new Almacen();
                    almacen.ID_Almacen = reader.GetInt32(0);
                    almacen.Ubicacion = reader.GetString(1);
                    almacen.Descripcion = reader.GetString(2);
                    lstAlmacen.Add(almacen);
                }
            }

            return lstAlmacen;
        }

        /// <summary>
        /// Permite registrar un Almacen
        /// </summary>
        public void RegistrarAlmacen(Almacen almacen)
        {
            // This only creates the command; AddParameters also executes it, so the registration
            // happens there.
            SqlCommand commando = CreateCommand("RegistrarAlmacen");
            AddParameters(almacen, commando);
        }

        /// <summary>
        /// Besides binding all three fields, this runs the command, so callers must not execute it
        /// a second time.
        /// </summary>
        private void AddParameters(Almacen almacen, SqlCommand command)
        {
            this.AddInParameter(command, "ID_Almacen", almacen.ID_Almacen);
            this.AddInParameter(command, "Ubicacion", almacen.Ubicacion);
            this.AddInParameter(command, "Descripcion", almacen.Descripcion);
            this.ExecuteCommand(command);
        }

        public void EliminarAlmacen(Almacen almacen)
        {
            SqlCommand commando = CreateCommand("EliminarAlmacen");
            // Deleting needs only the ID; the other fields of almacen are ignored.
            this.AddInParameter(commando, "ID_Almacen", almacen.ID_Almacen);
            this.ExecuteCommand(commando);
        }

        public List<Almacen> GetFromAlmacenByUbic(string criterio)
        {
            SqlCommand commando = CreateSelectCommand("GetFromCategoriaByUbic");
            commando.Parameters.AddWithValue("@Ubicacion", criterio);

            return SelectObjectFactory(commando);
        }

        public List<Almacen> GetAllFromAlmacenByCodigo(int codigo)
        {
            SqlCommand commando = CreateSelectCommand("GetAllFromAlmacenByCodigo");
            commando.Parameters.AddWithValue("cod_alm", codigo);
            return SelectObjectFactory(commando);
        }

        public List<Almacen> RetornarAlmacenesOrigen(int codigo, string ubic)
        {
            SqlCommand commando = CreateSelectCommand("RetornarAlmacenesOrigen");
            commando.Parameters.AddWithValue("cod_alm", codigo);
            commando.Parameters.AddWithValue("ubic", ubic);
            return SelectObjectFactory(commando);
        }

    }
}
