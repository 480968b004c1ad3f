/*
 * Declares the supplier contract: listing all suppliers, a search by criterion, deletion and
 * registration, each taking or returning Proveedor entities.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IProveedorBL
    {
        List<Proveedor> GetAllFromProveedor();
        /// <summary>
        /// Searches suppliers by business name.
        /// </summary>
        List<Proveedor> GetFromProveedorByNombre(string criterio);
        void EliminarProveedor(Proveedor proveedor);
        void RegistrarProveedor(Proveedor proveedor);
    }
}
