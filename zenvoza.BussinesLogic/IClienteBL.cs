/*
 * Declares the client contract that ClienteBL implements. Implementers must match the exact method
 * name RegistarCliente.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IClienteBL
    {
        List<Cliente> GetAllFromCliente();
        List<Cliente> GetFromClienteByDescripcion(string criterio);
        void EliminarCliente(Cliente cliente);
        void RegistarCliente(Cliente cliente);
    }
}
