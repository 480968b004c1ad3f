/*
 * Drives the warehouse-entry window through its tabs and then checks stock and history records
 * through the business-logic classes. Abrir creates the window as the admin user with buttons
 * enabled, shows it, picks the warehouse and switches tab; Elegir, Escribir and Clic then fill and
 * press controls by their names. Each test builds its own warehouse and products with Datos, so
 * data from other tests does not mix in. Stock reads quantities back as a pair, good first and bad
 * second.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;
using zenvoza.Tests;

namespace zenvoza.Win32.Tests
{
    public class frmIngresoProdAlmacenTests
    {
        /// <summary>
        /// Returns good stock then bad stock for the product in that warehouse, which is the order
        /// of every expected pair in this class.
        /// </summary>
        static int[] Stock(Almacen almacen, Producto producto)
        {
            var fila = Datos.Fila(almacen, producto);
            return new[] { fila.Stock_B, fila.Stock_M };
        }

        /// <summary>
        /// The user is looked up as admin, which is the name the history rows are expected to
        /// carry. The warehouse combo is searched only after Show. The tests use tab 0 for order
        /// entry, 1 for transfers and 2 for altas and bajas.
        /// </summary>
        static frmIngresoProdAlmacen Abrir(Almacen almacen, int pestana)
        {
            var f = new frmIngresoProdAlmacen { estadoBotones = 1, UsuarioActual = new UsuarioBL().ConsultarUsuario("admin", "admin123") };
            f.Show();
            Elegir<Almacen>(f, "cboAlmacen", a => a.ID_Almacen == almacen.ID_Almacen);
            Dialogos.Control<TabControl>(f, "tabControl").SelectedIndex = pestana;
            return f;
        }

        /// <summary>
        /// Single throws unless exactly one item of type T in the combo matches, so a missing or
        /// duplicated entry fails the test right here.
        /// </summary>
        static void Elegir<T>(Form f, string nombre, Func<T, bool> cual)
        {
            var cbo = Dialogos.Control<ComboBox>(f, nombre);
            cbo.SelectedItem = cbo.Items.Cast<T>().Single(cual);
        }

        /// <summary>
        /// The reason text is always "Prueba"; only the quantity changes between calls.
        /// </summary>
        static void Escribir(Form f, string txtCantidad, string cantidad, string txtMotivo)
        {
            Dialogos.Control<TextBox>(f, txtCantidad).Text = cantidad;
            Dialogos.Control<TextBox>(f, txtMotivo).Text = "Prueba";
        }

        /// <summary>
        /// Returns the texts collected by Dialogos.Cerrar while the click runs; the tests expect an
        /// empty list on success and the warning text when an action is rejected.
        /// </summary>
        static System.Collections.Generic.List<string> Clic(Form f, string boton)
        {
            return Dialogos.Cerrar(() => Dialogos.Control<Button>(f, boton).PerformClick());
        }

        [Fact]
        public void IngresarPedido_SubeStockYQuedaEnElHistorico()
        {
            var almacen = Datos.Almacen();
            var producto = Datos.Producto(almacen, 5);
            var pedido = new Pedido { ProveedorId = 1, Raz_soc = "Prov " + Datos.Clave(), PersonalId = 1, Nombre_Pers = "Administrador" };
            pedido.Detalle.Add(new DetallePedido { Producto = producto, Cantidad = 3, Precio = 2m });
            // The order is registered before the window opens, and the grid lookup below expects
            // to find it among the rows.
            new PedidoBL().RegistrarPedido(pedido);
            using (var f = Abrir(almacen, 0))
            {
                var dgv = Dialogos.Control<DataGridView>(f, "dgvPedidos");
                // Selects the grid row bound to this order by matching Id; Single fails if the
                // order is missing or listed twice.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => ((Pedido)r.DataBoundItem).Id == pedido.Id).Cells[0];
                Dialogos.Control<TextBox>(f, "txtNumDoc").Text = "F-1";
                Assert.Empty(Clic(f, "btnIngresar"));
            }
            // The product was seeded with 5 and the order brings 3, so good stock must reach 8
            // while bad stock stays 0. The order must also drop out of the not-entered list.
            Assert.Equal(new[] { 8, 0 }, Stock(almacen, producto));
            Assert.DoesNotContain(new PedidoBL().RetornarPedidoNoIngresado(), p => p.Id == pedido.Id);
            var historico = new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedidoByRazSoc(pedido.Raz_soc).Single();
            // Compares five history fields at once; "admin" comes from the user set in Abrir and
            // "F-1" from the document number typed above.
            Assert.Equal(new object[] { pedido.Id, almacen.ID_Almacen, "F-1", "Factura", "admin" }, new object[] { historico.ID_Pedido, historico.ID_Almacen, historico.Num_Doc, historico.Tipo_Doc, historico.Nombre_Usuario });
        }

        [Fact]
        public void Transferir_PasaStockBuenoAlDestinoYQuedaEnElHistorico()
        {
            var origen = Datos.Almacen();
            var destino = Datos.Almacen();
            var producto = Datos.Producto(origen, 10);
            using (var f = Abrir(origen, 1))
            {
                Elegir<Producto>(f, "cboProducto", p => p.Id_Producto == producto.Id_Producto);
                Elegir<Almacen>(f, "cboDestino", a => a.ID_Almacen == destino.ID_Almacen);
                Escribir(f, "txtCantidad", "4", "txtMotivo");
                Assert.Empty(Clic(f, "btnTransferir"));
            }
            // 10 in the origin minus 4 transferred leaves 6. The destination gets 4 as good stock,
            // and bad stock stays 0 in both warehouses.
            Assert.Equal(new[] { 6, 0 }, Stock(origen, producto));
            Assert.Equal(new[] { 4, 0 }, Stock(destino, producto));
            var historico = new HistoricoBL().GetAllFromHistoricoByCodProd(producto.Cod_Producto).Single();
            Assert.Equal(new object[] { origen.Ubicacion, destino.Ubicacion, 4, "admin" }, new object[] { historico.Ubic_Origen, historico.Ubic_Destino, historico.Cantidad, historico.Nombre_Usuario });
        }

        [Fact]
        public void Transferir_MasQueElStockBuenoSeRechaza()
        {
            var origen = Datos.Almacen();
            var destino = Datos.Almacen();
            var producto = Datos.Producto(origen, 3);
            using (var f = Abrir(origen, 1))
            {
                Elegir<Producto>(f, "cboProducto", p => p.Id_Producto == producto.Id_Producto);
                Elegir<Almacen>(f, "cboDestino", a => a.ID_Almacen == destino.ID_Almacen);
                Escribir(f, "txtCantidad", "4", "txtMotivo");
                // 4 are requested against 3 available, so exactly this one warning text is
                // expected.
                Assert.Equal(new[] { "La cantidad supera el stock disponible" }, Clic(f, "btnTransferir"));
            }
            Assert.Equal(new[] { 3, 0 }, Stock(origen, producto));
            // The destination has no product rows and no transfer history was written, so a
            // rejection must leave no partial record.
            Assert.Empty(new DetalleAlmacenBL().GetProductosFromAlmacen(destino.ID_Almacen));
            Assert.Empty(new HistoricoBL().GetAllFromHistoricoByCodProd(producto.Cod_Producto));
        }

        [Fact]
        public void BajaYAlta_MuevenStockEntreBuenoYMalo()
        {
            var almacen = Datos.Almacen();
            var producto = Datos.Producto(almacen, 10);
            var otro = Datos.Producto(almacen, 1);
            using (var f = Abrir(almacen, 2))
            {
                Elegir<Producto>(f, "cboProductoAB", p => p.Id_Producto == producto.Id_Producto);
                // A different product sits in the transfer combo, so the expected numbers hold
                // only if the registration reads cboProductoAB.
                Elegir<Producto>(f, "cboProducto", p => p.Id_Producto == otro.Id_Producto);
                Escribir(f, "txtCantidadAB", "3", "txtMotivoAB");
                Assert.Empty(Clic(f, "btnRegistrar"));
                // With rbAlta not yet checked, registering 3 moves them from good to bad: 10 and 0
                // become 7 and 3.
                Assert.Equal(new[] { 7, 3 }, Stock(almacen, producto));
                Dialogos.Control<RadioButton>(f, "rbAlta").Checked = true;
                Escribir(f, "txtCantidadAB", "2", "txtMotivoAB");
                Assert.Empty(Clic(f, "btnRegistrar"));
            }
            // The alta of 2 moves units back: 7 + 2 = 9 good and 3 − 2 = 1 bad.
            Assert.Equal(new[] { 9, 1 }, Stock(almacen, producto));
            var historicos = new HistoricoABBL().GetAllFromHistoricoABByCodProd(producto.Cod_Producto);
            // Both movements are logged in order, each one read as its movement name and quantity.
            Assert.Equal(new[] { "Baja 3", "Alta 2" }, historicos.Select(h => h.Movimiento + " " + h.Cantidad));
        }
    }
}
