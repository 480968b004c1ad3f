/*
 * Looks up, lists, searches, deletes and registers users through named database commands from the
 * MasterDataAcess base. Every query goes through SelectObjectFactory, so each returns a
 * List<Usuario> built from the same six-column row layout. The login check ConsultarUsuario and
 * the name check ValidarUsuario report a match only as a non-empty list. Registration combines a
 * Personal and a Usuario into one command.
 */
using System.Collections.Generic;
using System.Text;
using zenvoza.Entities;
using System.Data.SqlClient;
using System.Data;


namespace zenvoza.DataAccess
{
    public class ConsultarUsuarioDataAccess : MasterDataAcess, IConsultarUsuarioDataAccess
    {
        /// <summary>
        /// Both the user name and the password are passed as parameters, and an empty result list
        /// means the command returned no row for that pair.
        /// </summary>
        public List<Usuario> ConsultarUsuario(string nusuario, string password)
        {
            var commando = CreateSelectCommand("ConsultarUsuario");
            commando.Parameters.AddWithValue("@nomb_usuario", nusuario);
            commando.Parameters.AddWithValue("@password", password);
            return SelectObjectFactory(commando);
        }
        /// <summary>
        /// Maps columns 0 to 5 in order onto Cod_Personal, Nomb_Usuario, Password, Cargo, DNI and
        /// Nombre_Pers. With no rows the list is empty, never null.
        /// </summary>
        private List<Usuario> SelectObjectFactory(SqlCommand commando)
        {
            List<Usuario> usuarios = new List<Usuario>();
            using (var dr = ExecuteReader(commando))
            {
                while (dr.Read())
                {
                    Usuario usuario = new Usuario()
                    {
                        Cod_Personal = dr.GetInt32(0),
                        Nomb_Usuario = dr.GetString(1),
                        Password = dr.GetString(2),
                        Cargo = dr.GetString(3),
                        DNI = dr.GetString(4),
                        Nombre_Pers = dr.GetString(5)
                    };
                    usuarios.Add(usuario);
                }
            }
            return usuarios;
        }
        public List<Usuario> GetAllFromUsuario()
        {
            var commando = CreateSelectCommand("GetAllFromUsuarios");
            return SelectObjectFactory(commando);
        }
        public List<Usuario> GetAllFromUsuarioByNombre(string nombre)
        {
            var command = CreateSelectCommand("GetAllFromUsuariosByNombre");
            command.Parameters.AddWithValue("nombre",nombre);
            return SelectObjectFactory(command);
        }
        public void EliminarUsuario(int cod_usuario)
        {
            var command = CreateCommand("EliminarUsuario");
            AddInParameter(command, "cod_pers", cod_usuario);
            ExecuteCommand(command);
        }
        /// <summary>
        /// Unlike ConsultarUsuario, only the user name is sent; a non-empty list means the command
        /// found rows for that name.
        /// </summary>
        public List<Usuario> ValidarUsuario(string nusuario)
        {
            var command = CreateSelectCommand("ValidarUsuario");
            command.Parameters.AddWithValue("nomb_usuario", nusuario);
            return SelectObjectFactory(command);
        }
        public void RegistrarUsuario(Personal personal,Usuario usuario)
        {
            var command = CreateCommand("RegistrarEditarUsuario");
            AddParameters(personal,usuario,command);
        }
        /// <summary>
        /// Personal supplies the code, cargo, dni and nombre, while Usuario supplies only the login
        /// name and password. The command runs here as soon as the six values are bound.
        /// </summary>
        private void AddParameters(Personal personal, Usuario usuario, SqlCommand command)
        {
            AddInParameter(command, "Cod_Personal",personal.Cod_Personal);
            AddInParameter(command, "Nomb_Usuario",usuario.Nomb_Usuario);
            AddInParameter(command, "Password ", usuario.Password);
            AddInParameter(command, "Cargo ", personal.cargo);
            AddInParameter(command, "DNI", personal.dni);
            AddInParameter(command,"Nombre_Personal",personal.nombre);
            ExecuteCommand(command);
        }
    }
}
