/*
 * Implements IUsuarioBL through an IConsultarUsuarioDataAccess backed by
 * ConsultarUsuarioDataAccess, built in the constructor. The credential lookup, username check,
 * listing, search, deletion and registration are each a single forwarded call. Usernames and
 * passwords reach the data layer exactly as received.
 */
using System.Collections.Generic;
using zenvoza.DataAccess;
using zenvoza.Entities;


namespace zenvoza.BussinesLogic
{
    public class UsuarioBL:IUsuarioBL
    {
        private IConsultarUsuarioDataAccess usuarioDAL;

        public UsuarioBL()
        {
            this.usuarioDAL = new ConsultarUsuarioDataAccess();
        }

        /// <summary>
        /// Returns a list rather than a flag, so callers decide from its contents whether the
        /// credentials matched.
        /// </summary>
        public List<Usuario> ConsultarUsuario(string nusuario, string password)
        {
            return usuarioDAL.ConsultarUsuario(nusuario, password);
        }

        public List<Usuario> GetAllFromUsuario()
        {
            return this.usuarioDAL.GetAllFromUsuario();
        }

        public List<Usuario> GetAllFromUsuarioByNombre(string nombre)
        {
            return this.usuarioDAL.GetAllFromUsuarioByNombre(nombre);
        }

        public void EliminarUsuario(int cod_usuario)
        {
            this.usuarioDAL.EliminarUsuario(cod_usuario);
        }

        public List<Usuario> ValidarUsuario(string nusuario)
        {
            return usuarioDAL.ValidarUsuario(nusuario);
        }

        public void RegistrarUsuario(Personal personal, Usuario usuario)
        {
            usuarioDAL.RegistrarUsuario(personal, usuario);
        }
    }
}
