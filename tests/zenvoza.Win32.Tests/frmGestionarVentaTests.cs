/*
 * Sales form tests, plus helpers that the order tests also use. NuevoProducto stores a product
 * with stock 20, and Agregar adds a line through the product combo. Abrir creates a client and
 * opens the sales form as admin with that client selected. One test saves a two-line sale and
 * checks its total, lines, seller and stock; the other saves with no lines and expects a refusal.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using zenvoza.BussinesLogic;
using zenvoza.Entities;
using Xunit;
using zenvoza.Tests;

namespace zenvoza.Win32.Tests
{
    public class frmGestionarVentaTests
    {
        /// <summary>
        /// Static and internal, so frmGestionarPedidoTests shares the same key through using
        /// static.
        /// </summary>
        internal static string s = Datos.Clave();

        internal static Producto NuevoProducto(string nombre, decimal precio)
        {
            // The given name serves as both Cod_Producto and Nombre; callers add s, so the Single
            // below finds one row.
            new ProductoBL().RegistrarProducto(new Producto { Cod_Producto = nombre, Nombre = nombre, Precio = precio, Stock = 20, nombre_Categoria = "c" });
            return new ProductoBL().GetFromProductoByNombre(nombre).Single();
        }

        internal static void Agregar(Form f, Producto p, string cantidad)
        {
            var cbo = Dialogos.Control<ComboBox>(f, "cboProducto");
            // The product is chosen among the combo items by Id_Producto.
            cbo.SelectedItem = cbo.Items.Cast<Producto>().Single(x => x.Id_Producto == p.Id_Producto);
            Dialogos.Control<TextBox>(f, "txtCantidad").Text = cantidad;
            Dialogos.Control<Button>(f, "btnAgregar").PerformClick();
        }

        static frmGestionarVenta Abrir(string cliente)
        {
            // Every client this class creates has DNI_RUC s; only razon_social tells them apart.
            new ClienteBL().RegistarCliente(new Cliente { razon_social = cliente, AP_Paterno = "", AP_Materno = "", DNI_RUC = s, tipo = "Natural", telefono = "1", direccion = "d" });
            var f = new frmGestionarVenta();
            f.UsuarioActual = new UsuarioBL().ConsultarUsuario("admin", "admin123");
            f.Show();
            var cbo = Dialogos.Control<ComboBox>(f, "cboCliente");
            // The stored razon_social is trimmed before the comparison, as raz_soc is in the sale
            // lookups below.
            cbo.SelectedItem = cbo.Items.Cast<Cliente>().Single(c => c.razon_social.Trim() == cliente);
            return f;
        }

        [Fact]
        public void Registrar_DosLineas_GuardaVentaYBajaStock()
        {
            var p1 = NuevoProducto("PV1" + s, 2.50m);
            var p2 = NuevoProducto("PV2" + s, 4m);
            using (var f = Abrir("CV" + s))
            {
                Agregar(f, p1, "3");
                Agregar(f, p2, "2");
                var textos = Dialogos.Cerrar(() => Dialogos.Control<Button>(f, "btnRegistrar").PerformClick());
                var v = new VentaBL().GetAllFromVenta().Single(x => x.raz_soc.Trim() == "CV" + s);
                Assert.Equal(new[] { "Venta registrada N° " + v.Id }, textos);
                // Total = 3 × 2.50 + 2 × 4 = 7.50 + 8 = 15.50.
                Assert.Equal(15.50m, v.Total);
                // The seller saved with the sale is the Cod_Personal of the logged-in admin.
                Assert.Equal(f.UsuarioActual[0].Cod_Personal, v.PersonalId);
                var lineas = new EnlazarVentayDetalleBL().GetAllFromDetalleByVentaId(v.Id).OrderBy(d => d.ProductName).ToList();
                Assert.Equal(new[] { p1.Id_Producto, p2.Id_Producto }, lineas.Select(d => d.ProductoId));
                Assert.Equal(new[] { 3m, 2m }, lineas.Select(d => d.Cantidad));
                // Stock falls by the sold quantities: 20 − 3 = 17 and 20 − 2 = 18.
                Assert.Equal(17, new ProductoBL().GetFromProductoByNombre(p1.Nombre).Single().Stock);
                Assert.Equal(18, new ProductoBL().GetFromProductoByNombre(p2.Nombre).Single().Stock);
            }
        }

        [Fact]
        public void Registrar_SinLineas_NoGuardaNada()
        {
            using (var f = Abrir("CN" + s))
            {
                // No line was added before Registrar, so the form answers with a single message.
                var textos = Dialogos.Cerrar(() => Dialogos.Control<Button>(f, "btnRegistrar").PerformClick());
                Assert.Equal(new[] { "Agregue productos a la venta" }, textos);
                // The refused sale leaves no row for this client.
                Assert.DoesNotContain(new VentaBL().GetAllFromVenta(), x => x.raz_soc.Trim() == "CN" + s);
            }
        }
    }
}
