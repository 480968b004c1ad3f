/*
 * Implements IProductoBL through a ProductoDataAccess object created in the constructor. It
 * delegates product listing, searches by name and by warehouse, RetornarUltimoProducto,
 * registration and deletion, and returns the data layer's lists unchanged.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;
namespace zenvoza.BussinesLogic
{
    public class ProductoBL : IProductoBL
    {
        private IProductoDataAccess dataAccess;

        public ProductoBL()
        {
            this.dataAccess = new ProductoDataAccess();
        }

        public List<Producto> GetAllFromProducto()
        {
            return this.dataAccess.GetAllFromProducto();
        }

        public List<Producto> GetFromProductoByNombre(string criterio)
        {
            return this.dataAccess.GetFromProductoByNombre(criterio);
        }

        public void RegistrarProducto(Producto producto)
        {
            dataAccess.RegistrarProducto(producto); 
        }

        public void EliminarProducto(Producto producto)
        {
            dataAccess.EliminarProducto(producto);
        }

        /// <summary>
        /// The integer id is passed without range checks, so zero or negative values reach the data
        /// layer as they are.
        /// </summary>
        public List<Producto> GetFromProductoByIdAlmacen(int id)
        {
            return this.dataAccess.GetFromProductoByIdAlmacen(id);
        }

        /// <summary>
        /// This still returns a list, so callers must handle an empty list or several items
        /// themselves.
        /// </summary>
        public List<Producto> RetornarUltimoProducto()
        {
            return dataAccess.RetornarUltimoProducto();
        }

    }
}
