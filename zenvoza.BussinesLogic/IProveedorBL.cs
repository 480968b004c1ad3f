using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    /// <summary>
    /// Supplier read, search, delete and register.
    /// </summary>
    public interface IProveedorBL
    {
        List<Proveedor> GetAllFromProveedor();
        /// <summary>
        /// Searches by name despite the Descripcion in the name.
        /// </summary>
        List<Proveedor> GetFromProveedorByDescripcion(string criterio);
        void EliminarProveedor(Proveedor proveedor);
        void RegistrarProveedor(Proveedor proveedor);
    }
}
