/*
 * Declares the Proveedor operations: list all, search by name, register one and delete one.
 */
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    public interface IProveedorDataAccess
    {
        List<Proveedor> GetAllFromProveedor();
        List<Proveedor> GetFromProveedorByNombre(string criterio);

        void RegistarProveedor(Proveedor proveedor);
        void EliminarProveedor(Proveedor proveedor);
    }
}
