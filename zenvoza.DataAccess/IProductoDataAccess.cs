using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for product listing, search, registration and deletion.
    /// </summary>
    public interface IProductoDataAccess
    {
        //Obtener Todos 
        List<Producto> GetAllFromProducto();
        //Buscar un producto por nombre
        List<Producto> GetFromProductoByNombre(string criterio);
        //Retornar ultimo producto registrado
        List<Producto> RetornarUltimoProducto();
        //Buscar un producto por id de Almacen
        List<Producto> GetFromProductoByIdAlmacen(int id);
        //Registar un producto
        void RegistrarProducto(Producto producto);
        //Eliminar un Producto
        void EliminarProducto(Producto producto);
    }
}
