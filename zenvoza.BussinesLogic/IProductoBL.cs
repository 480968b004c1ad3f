/*
 * Declares the product contract: listing all products, searching by name or by warehouse id,
 * RetornarUltimoProducto, registration and deletion. Every query returns a list, including
 * RetornarUltimoProducto.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IProductoBL
    {
        List<Producto> GetAllFromProducto();
        List<Producto> GetFromProductoByNombre(string criterio);
        List<Producto> GetFromProductoByIdAlmacen(int id);

        List<Producto> RetornarUltimoProducto();

        void RegistrarProducto(Producto producto);
        void EliminarProducto(Producto producto);
    }
}
