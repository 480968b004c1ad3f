/*
 * Declares Usuario lookups by name and password or by name alone, listing, name search, deletion
 * by code, and registration together with a Personal record.
 */
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    public interface IConsultarUsuarioDataAccess
    {
        List<Usuario> ConsultarUsuario(string nusuario, string password);
        List<Usuario> ValidarUsuario(string nusuario);
        List<Usuario> GetAllFromUsuario();
        List<Usuario> GetAllFromUsuarioByNombre(string nombre);
        void EliminarUsuario(int cod_usuario);
        void RegistrarUsuario(Personal personal, Usuario usuario);
    }
}
