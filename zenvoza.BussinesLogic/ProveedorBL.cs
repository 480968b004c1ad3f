/*
 * Serves IProveedorBL callers for supplier listing, name search, deletion and registration, adding
 * no checks, so null or empty arguments reach the data layer unchanged.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;
namespace zenvoza.BussinesLogic
{
    /// <summary>
    /// Supplier operations, each forwarded unchanged to a data layer built in the constructor.
    /// </summary>
    public class ProveedorBL : IProveedorBL
    {
        private IProveedorDataAccess dataAccess;

        public ProveedorBL()
        {
            // The concrete ProveedorDataAccess is fixed here, and the field holds it only through
            // its interface.
            this.dataAccess = new ProveedorDataAccess();
        }

        public List<Proveedor> GetAllFromProveedor()
        {
            return this.dataAccess.GetAllFromProveedor();
        }

        public List<Proveedor> GetFromProveedorByNombre(string criterio)
        {
            return this.dataAccess.GetFromProveedorByNombre(criterio);
        }

        public void EliminarProveedor(Proveedor proveedor)
        {
            dataAccess.EliminarProveedor(proveedor);
        }

        public void RegistrarProveedor(Proveedor proveedor)
        {
            // Registration maps to the data layer's RegistarProveedor method.
            dataAccess.RegistarProveedor(proveedor);
        }

    }
}
