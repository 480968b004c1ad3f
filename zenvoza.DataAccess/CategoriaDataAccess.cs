/*
 * Reads and writes category rows through named database commands from the MasterDataAcess base.
 * Queries run through SelectObjectFactory, which maps each reader row to a Categoria; deletes and
 * inserts bind input parameters and execute without returning data.
 */
using System.Collections.Generic;
using System.Text;
using zenvoza.Entities;
using System.Data.SqlClient;
using System.Data;

namespace zenvoza.DataAccess
{
    public class CategoriaDataAccess : MasterDataAcess, ICategoriaDataAccess
    {
        public List<Categoria> GetAllFromCategoria()
        {
            var commando = CreateSelectCommand("GetAllFromCategoria");
            return SelectObjectFactory(commando);
        }

        /// <summary>
        /// Maps columns by position: 0 is the integer code, 1 the name and 2 the description. An
        /// empty result gives an empty list, not null, and a NULL in column 1 or 2 makes GetString
        /// throw.
        /// </summary>
        private List<Categoria> SelectObjectFactory(SqlCommand commando)
        {
            List<Categoria> categorias = new List<Categoria>();
            using (var dr = ExecuteReader(commando))
            {
                while (dr.Read())
                {
                    Categoria cat = new Categoria()
                    {
                        Cod_categoria = dr.GetInt32(0),
                        Nombre = dr.GetString(1),
                        Descripcion = dr.GetString(2)
                    };
                    categorias.Add(cat);
                }
            }
            return categorias;
        }
        public List<Categoria> GetFromCategoriaByNombre(string criterio)
        {
            var commando = CreateSelectCommand("GetFromCategoriaByNombre");
            commando.Parameters.AddWithValue("@Nombre", criterio);
            return SelectObjectFactory(commando);
        }
        /// <summary>
        /// Only the name is sent, so the category to delete is identified by Nombre alone.
        /// </summary>
        public void EliminarCategoria(Categoria categoria)
        {
            var commando = CreateCommand("EliminarCategoria");
            AddInParameter(commando, "Nombre", categoria.Nombre);
            ExecuteCommand(commando);
        }
        public void RegistrarCategoria(Categoria categoria)
        {
            var command = CreateCommand("RegistrarCategoria");
            AddParameters(categoria, command);
        }
        /// <summary>
        /// Binding and execution happen together here, so RegistrarCategoria writes the row as soon
        /// as it calls this.
        /// </summary>
        private void AddParameters(Categoria categoria, SqlCommand command)
        {
            AddInParameter(command, "Codigo_categoria", categoria.Cod_categoria);
            AddInParameter(command, "Nombre", categoria.Nombre);
            AddInParameter(command, "Descripcion", categoria.Descripcion);
            ExecuteCommand(command);
        }
    }
}
