/*
 * Creates uniquely named test records through the business layer and reads each back to get its
 * stored ids. Almacen and Producto register a record, then fetch it by its unique location or
 * name; Producto can also place the product in a warehouse. Stock and Fila reread current values
 * after a test acts.
 */
using System;
using System.Linq;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zenvoza.Tests
{
    /// <summary>
    /// Datos únicos de cada prueba, registrados por la capa de negocio como lo hace el programa.
    /// </summary>
    static class Datos
    {
        public static string Clave()
        {
            // Eight hex characters of a dashless GUID keep names from colliding between runs.
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        public static Usuario Admin()
        {
            // Single throws unless exactly one user matches.
            return new UsuarioBL().ConsultarUsuario("admin", "admin123").Single();
        }

        public static Almacen Almacen()
        {
            var ubicacion = "Alm " + Clave();
            new AlmacenBL().RegistrarAlmacen(new Almacen { Ubicacion = ubicacion, Descripcion = "Prueba" });
            return new AlmacenBL().GetFromAlmacenByUbic(ubicacion).Single();
        }

        /// <summary>Un producto nuevo con su stock puesto en el almacén.</summary>
        public static Producto Producto(Almacen almacen, double stock)
        {
            var producto = new Producto { Cod_Producto = "P" + Clave(), Nombre = "Prod " + Clave(), Precio = 2.50m, Stock = stock, Cod_Categoria = 1, nombre_Categoria = "Pernos", id_Proveedor = 1 };
            new ProductoBL().RegistrarProducto(producto);
            // Reread by name to obtain Id_Producto.
            producto = new ProductoBL().GetFromProductoByNombre(producto.Nombre).Single();
            // A null almacen leaves the product unplaced.
            if (almacen != null)
                new DetalleAlmacenBL().RegistrarNuevoProductoEnAlmacen(producto, almacen, producto.Id_Producto);
            return producto;
        }

        public static double Stock(Producto producto)
        {
            return new ProductoBL().GetFromProductoByNombre(producto.Nombre).Single().Stock;
        }

        /// <summary>La fila de stock del producto en el almacén.</summary>
        public static DetalleAlmacen Fila(Almacen almacen, Producto producto)
        {
            // Single throws unless the warehouse holds exactly one row for the product.
            return new DetalleAlmacenBL().GetProductosFromAlmacen(almacen.ID_Almacen).Single(d => d.Cod_Prod == producto.Id_Producto);
        }
    }
}
