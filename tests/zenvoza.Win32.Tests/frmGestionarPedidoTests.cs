/*
 * Registers a purchase order with two lines through the order form. It reuses s, NuevoProducto and
 * Agregar from the sales tests, then checks the saved order, its lines and the rise in stock.
 */
using System.Linq;
using System.Windows.Forms;
using zenvoza.BussinesLogic;
using zenvoza.Entities;
using Xunit;
using static zenvoza.Win32.Tests.frmGestionarVentaTests;

namespace zenvoza.Win32.Tests
{
    public class frmGestionarPedidoTests
    {
        [Fact]
        public void Registrar_DosLineas_GuardaPedidoYSubeStock()
        {
            // Each product starts with Stock 20 from NuevoProducto. The order uses the prices
            // typed in txtPrecio, not 9.
            var p1 = NuevoProducto("PP1" + s, 9m);
            var p2 = NuevoProducto("PP2" + s, 9m);
            new ProveedorBL().RegistrarProveedor(new Proveedor { razon_social = "PR" + s, RUC = s, telefono = "1", Descripcion = "d" });
            using (var f = new frmGestionarPedido())
            {
                // The form is given the user list that ConsultarUsuario returns for admin.
                f.UsuarioActual = new UsuarioBL().ConsultarUsuario("admin", "admin123");
                f.estadoBotones = 1;
                f.Show();
                var cbo = Dialogos.Control<ComboBox>(f, "cboProveedor");
                cbo.SelectedItem = cbo.Items.Cast<Proveedor>().Single(x => x.razon_social == "PR" + s);
                // The price is typed before each Agregar, so each line takes the price in
                // txtPrecio at that moment: 1.50 for p1, then 3 for p2.
                Dialogos.Control<TextBox>(f, "txtPrecio").Text = "1.50";
                Agregar(f, p1, "4");
                Dialogos.Control<TextBox>(f, "txtPrecio").Text = "3";
                Agregar(f, p2, "5");
                var textos = Dialogos.Cerrar(() => Dialogos.Control<Button>(f, "btnRegistrar").PerformClick());
                var p = new PedidoBL().GetAllFromPedido().Single(x => x.Raz_soc == "PR" + s);
                Assert.Equal(new[] { "Pedido registrado N° " + p.Id }, textos);
                // Total = 4 × 1.50 + 5 × 3 = 6 + 15 = 21.
                Assert.Equal(21m, p.Total);
                // The lines are sorted by product name so that PP1 comes before PP2 in the
                // comparisons.
                var lineas = new EnlazarPedidoyDetalle().RetornarProductos(p.Id).OrderBy(d => d.ProductoName).ToList();
                Assert.Equal(new[] { p1.Id_Producto, p2.Id_Producto }, lineas.Select(d => d.ProductoId));
                Assert.Equal(new[] { 1.50m, 3m }, lineas.Select(d => d.Precio));
                // Stock rises by the ordered quantities: 20 + 4 = 24 and 20 + 5 = 25.
                Assert.Equal(24, new ProductoBL().GetFromProductoByNombre(p1.Nombre).Single().Stock);
                Assert.Equal(25, new ProductoBL().GetFromProductoByNombre(p2.Nombre).Single().Stock);
            }
        }
    }
}
