/*
 * Declares the Cliente operations: list all, search by name, register one and delete one.
 */
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    public interface IClienteDataAccess
    {
        List<Cliente> GetAllFromCliente();
        List<Cliente> GetFromClienteByNombre(string criterio);

        void RegistarCliente(Cliente cliente);
        void EliminarCliente(Cliente cliente);
    }
}
