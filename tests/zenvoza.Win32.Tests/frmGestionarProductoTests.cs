/*
 * Creates a category, a supplier and a warehouse, then fills the product form and picks those
 * three in its combos. After saving, it checks both the product grid row and the warehouse detail
 * row that holds the initial stock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;
using zenvoza.Tests;

namespace zenvoza.Win32.Tests
{
    public class frmGestionarProductoTests
    {
        [Fact]
        public void Guardar_RegistraProductoYSuStockEnElAlmacenElegido()
        {
            // One key goes into the code, the product name, the category and the supplier, so each
            // combo lookup and the grid lookup match a single item.
            var clave = Datos.Clave();
            new CategoriaBL().RegistrarCategoria(new Categoria { Nombre = "Cat " + clave, Descripcion = "Prueba" });
            new ProveedorBL().RegistrarProveedor(new Proveedor { razon_social = "Prov " + clave, RUC = clave, telefono = "1", Descripcion = "Prueba" });
            // The later Single on this warehouse's product rows requires it to hold only the new
            // product.
            var almacen = Datos.Almacen();
            using (var f = new frmGestionarProducto())
            {
                f.estadoBotones = 1;
                f.Show();
                Dialogos.Control<TextBox>(f, "txtCodigo").Text = "P" + clave;
                Dialogos.Control<TextBox>(f, "txtNombre").Text = "Prod " + clave;
                Dialogos.Control<TextBox>(f, "txtPrecio").Text = "4";
                Dialogos.Control<TextBox>(f, "txtStock").Text = "7";
                var categorias = Dialogos.Control<ComboBox>(f, "cboCategoria");
                // The selection is an object taken from Items; Single fails if two categories
                // share the name.
                categorias.SelectedItem = categorias.Items.Cast<Categoria>().Single(c => c.Nombre == "Cat " + clave);
                var proveedores = Dialogos.Control<ComboBox>(f, "cboProveedor");
                proveedores.SelectedItem = proveedores.Items.Cast<Proveedor>().Single(p => p.razon_social == "Prov " + clave);
                var almacenes = Dialogos.Control<ComboBox>(f, "cboAlmacen");
                almacenes.SelectedItem = almacenes.Items.Cast<Almacen>().Single(a => a.ID_Almacen == almacen.ID_Almacen);

                Assert.Empty(Dialogos.Cerrar(() => Dialogos.Control<Button>(f, "btnGuardar").PerformClick()));

                // The grid lists all products, so the new row is picked by its code.
                var producto = ((List<Producto>)Dialogos.Control<DataGridView>(f, "dgvProductos").DataSource).Single(p => p.Cod_Producto == "P" + clave);
                Assert.Equal("Cat " + clave, producto.nombre_Categoria);
                // The selected supplier's codigo_Proveedor is stored as the product's
                // id_Proveedor.
                Assert.Equal(((Proveedor)proveedores.SelectedItem).codigo_Proveedor, producto.id_Proveedor);
                var fila = new DetalleAlmacenBL().GetProductosFromAlmacen(almacen.ID_Almacen).Single();
                Assert.Equal("Prod " + clave, fila.Nombre_Prod);
                // Stock_B equals the 7 typed into txtStock.
                Assert.Equal(7, fila.Stock_B);
            }
        }
    }
}
