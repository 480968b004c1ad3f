/*
 * Each test drives one business-logic class against the live database: it registers a record,
 * finds it again by a search key, checks the stored fields and deletes it. After each deletion the
 * test checks that the same search comes back empty. The tests search on the value they registered
 * and then call Single(), so each search key must match only that test's record. Warehouses and
 * products come ready-made from the Datos helper, so those two tests start at the lookup step.
 */
using System.Linq;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;

namespace zenvoza.Tests
{
    /// <summary>Registrar, buscar y eliminar cada dato maestro.</summary>
    public class MaestrosTests
    {
        [Fact]
        public void Cliente_SeRegistraBuscaYElimina()
        {
            var bl = new ClienteBL();
            var clave = Datos.Clave();
            bl.RegistarCliente(new Cliente { razon_social = "Ana " + clave, AP_Paterno = "Ruiz", AP_Materno = "Paz", DNI_RUC = clave, tipo = "Natural", telefono = "555", direccion = "Av. 1" });
            // Single() throws when the description search finds no client or more than one, so
            // this also checks that the new key matches exactly one row.
            var cliente = bl.GetFromClienteByDescripcion(clave).Single();
            // The search returns the full name in razon_social rather than the value that was
            // stored. For example "Ana " + clave registered with surnames Ruiz and Paz comes back
            // as "Ana <clave> Ruiz Paz", while the surnames are still returned separately.
            Assert.Equal("Ana " + clave + " Ruiz Paz", cliente.razon_social);
            Assert.Equal(new[] { "Ruiz", "Paz", "Natural", "555", "Av. 1" }, new[] { cliente.AP_Paterno, cliente.AP_Materno, cliente.tipo, cliente.telefono, cliente.direccion });
            Assert.Contains(bl.GetAllFromCliente(), c => c.DNI_RUC == clave);
            bl.EliminarCliente(cliente);
            Assert.Empty(bl.GetFromClienteByDescripcion(clave));
        }

        [Fact]
        public void Personal_SeRegistraBuscaPorDniYElimina()
        {
            var bl = new PersonalBL();
            var dni = Datos.Clave();
            bl.RegistrarPersonal(new Personal { dni = dni, nombre = "Luis", ap_pat_per = "Rojas", ap_mat_per = "Vega", telefono = "777", direccion = "Jr. 2", cargo = "Vendedor" });
            var personal = bl.GetFromPersonalByDescripcion(dni).Single();
            // The same joining happens for staff: nombre "Luis" with surnames Rojas and Vega is
            // read back as "Luis Rojas Vega".
            Assert.Equal(new[] { "Luis Rojas Vega", "Rojas", "Vega", "777", "Jr. 2", "Vendedor" }, new[] { personal.nombre, personal.ap_pat_per, personal.ap_mat_per, personal.telefono, personal.direccion, personal.cargo });
            // The lookup by DNI must return the same record as the description search, and the
            // test compares the two by Cod_Personal.
            Assert.Equal(personal.Cod_Personal, bl.GetFromPersonalByDNI(dni).Cod_Personal);
            new UsuarioBL().RegistrarUsuario(personal, new Usuario { Nomb_Usuario = "u" + dni, Password = "clave" });
            bl.EliminarPersonal(personal);
            Assert.Empty(bl.GetFromPersonalByDescripcion(dni));
            Assert.Empty(new UsuarioBL().ValidarUsuario("u" + dni));
            Assert.Null(bl.GetFromPersonalByDNI(dni));
        }

        [Fact]
        public void Proveedor_SeRegistraBuscaYElimina()
        {
            var bl = new ProveedorBL();
            var clave = Datos.Clave();
            bl.RegistrarProveedor(new Proveedor { razon_social = "Ferro " + clave, RUC = clave, telefono = "888", Descripcion = "Pernos" });
            var proveedor = bl.GetFromProveedorByNombre(clave).Single();
            Assert.Equal(new[] { "Ferro " + clave, clave, "888", "Pernos" }, new[] { proveedor.razon_social, proveedor.RUC, proveedor.telefono, proveedor.Descripcion });
            Assert.Contains(bl.GetAllFromProveedor(), p => p.RUC == clave);
            bl.EliminarProveedor(proveedor);
            Assert.Empty(bl.GetFromProveedorByNombre(clave));
        }

        [Fact]
        public void Categoria_SeRegistraBuscaYEliminaPorNombre()
        {
            var bl = new CategoriaBL();
            var nombre = "Cat " + Datos.Clave();
            bl.RegistrarCategoria(new Categoria { Nombre = nombre, Descripcion = "Tuercas" });
            var categoria = bl.GetFromCategoriaByNombre(nombre).Single();
            Assert.Equal("Tuercas", categoria.Descripcion);
            Assert.Contains(bl.GetAllFromCategoria(), c => c.Cod_categoria == categoria.Cod_categoria);
            // The Categoria passed to EliminarCategoria carries only Nombre, with no
            // Cod_categoria, so deletion has to find the row by name alone.
            bl.EliminarCategoria(new Categoria { Nombre = nombre });
            Assert.Empty(bl.GetFromCategoriaByNombre(nombre));
        }

        [Fact]
        public void Almacen_SeRegistraBuscaPorUbicacionYCodigoYElimina()
        {
            var bl = new AlmacenBL();
            var almacen = Datos.Almacen();
            // Datos.Almacen must hand back a warehouse that is already stored, because it is
            // looked up by its code straight away.
            Assert.Equal(almacen.Ubicacion, bl.GetAllFromAlmacenByCodigo(almacen.ID_Almacen).Single().Ubicacion);
            Assert.Contains(bl.GetAllFromAlmacen(), a => a.ID_Almacen == almacen.ID_Almacen);
            bl.EliminarAlmacen(almacen);
            Assert.Empty(bl.GetAllFromAlmacenByCodigo(almacen.ID_Almacen));
        }

        [Fact]
        public void Producto_SeRegistraEnUnAlmacenBuscaYElimina()
        {
            var bl = new ProductoBL();
            var almacen = Datos.Almacen();
            var producto = Datos.Producto(almacen, 12);
            // RetornarUltimoProducto must yield exactly the product just created, so nothing else
            // may register a product between Datos.Producto and this call.
            Assert.Equal(producto.Id_Producto, bl.RetornarUltimoProducto().Single().Id_Producto);
            // Datos.Producto(almacen, 12) is expected to give price 2.50, stock 12 (read as a
            // double) and category "Pernos".
            Assert.Equal(new object[] { 2.50m, 12.0, "Pernos" }, new object[] { producto.Precio, producto.Stock, producto.nombre_Categoria });
            Assert.Equal(producto.Id_Producto, bl.GetFromProductoByIdAlmacen(almacen.ID_Almacen).Single().Id_Producto);
            var fila = Datos.Fila(almacen, producto);
            // A product placed with 12 units holds them all as good stock: Stock_B 12, Stock_M 0,
            // Stock_T 12.
            Assert.Equal(new[] { 12, 0, 12 }, new[] { fila.Stock_B, fila.Stock_M, fila.Stock_T });
            Assert.Equal(new object[] { almacen.Ubicacion, almacen.ID_Almacen }, new object[] { fila.Ubic_Alm, fila.Cod_Alm });
            bl.EliminarProducto(producto);
            Assert.Empty(bl.GetFromProductoByNombre(producto.Nombre));
            // Deleting the product must also clear its stock row in the warehouse, or the
            // warehouse's product list would not be empty.
            Assert.Empty(new DetalleAlmacenBL().GetProductosFromAlmacen(almacen.ID_Almacen));
        }
    }
}
