/*
 * Declares the user operations: a lookup by username and password, a username check, listing and
 * name search, deletion by code, and registration from a Personal together with a Usuario.
 */
using System;
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IUsuarioBL
    {
        List<Usuario> ConsultarUsuario(String nusuario, String password);
        List<Usuario> ValidarUsuario(String nusuario);
        List<Usuario> GetAllFromUsuario();
        List<Usuario> GetAllFromUsuarioByNombre(string nombre);
        void EliminarUsuario(int cod_usuario);
        void RegistrarUsuario(Personal personal, Usuario usuario);
    }
}
