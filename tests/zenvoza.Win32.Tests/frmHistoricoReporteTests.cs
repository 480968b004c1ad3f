/*
 * Tests three history views and two reports. For each history kind it stores a row "A" + K dated D
 * and a row "B" + K dated the next day. It sets both date pickers to D and filters, expecting A
 * but not B; a text search for A then leaves only A. For the reports it saves a sale or an order
 * with one detail line, selects its row so the detail grid fills, and searches by the staff name
 * "V" + K.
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
    public class frmHistoricoReporteTests
    {
        static readonly string K = Datos.Clave();
        /// <summary>
        /// Random.Next(7000) adds 0 to 6999 days to a fixed base date, so D differs from run to
        /// run.
        /// </summary>
        static readonly DateTime D = new DateTime(2001, 1, 1).AddDays(new Random().Next(7000));

        static void Clic(Form f, string boton)
        {
            // Clicks the button and asserts that no dialog opened.
            Assert.Empty(Dialogos.Cerrar(() => Dialogos.Control<Button>(f, boton).PerformClick()));
        }

        static T[] Filas<T>(Form f, string grilla)
        {
            // Reads each row's DataBoundItem, so this works whatever collection the grid is bound
            // to.
            return Dialogos.Control<DataGridView>(f, grilla).Rows.Cast<DataGridViewRow>().Select(r => (T)r.DataBoundItem).ToArray();
        }

        /// <summary>
        /// Start and end are the same day D, so A (dated D) must fall inside the filter and B
        /// (dated D + 1) outside.
        /// </summary>
        static void Filtros<T>(Form f, string txt, Func<T, string> clave)
        {
            Assert.Empty(Dialogos.Cerrar(f.Show));
            Dialogos.Control<DateTimePicker>(f, "dtpInicio").Value = D;
            Dialogos.Control<DateTimePicker>(f, "dtpFin").Value = D;
            Clic(f, "btnFiltrar");
            var filas = Filas<T>(f, "dgvHistorico").Select(clave).ToArray();
            Assert.Contains("A" + K, filas);
            Assert.DoesNotContain("B" + K, filas);
            Dialogos.Control<TextBox>(f, txt).Text = "A" + K;
            Clic(f, "btnBuscar");
            // After the search, the grid must hold exactly one row, A.
            Assert.Equal(new[] { "A" + K }, Filas<T>(f, "dgvHistorico").Select(clave));
        }

        [Fact]
        public void HistoricoTransf_FiltraPorFechasYCodigo()
        {
            // Row A gets Fecha D and row B gets D.AddDays(1); all other fields are the same.
            foreach (var c in new[] { "A", "B" })
                new HistoricoBL().RegistrarHistorico(new Historico { Fecha = c == "A" ? D : D.AddDays(1), Cod_Prod = c + K, Ubic_Origen = "O", Ubic_Destino = "D", Cantidad = 1, Motivo = "Prueba", Nombre_Usuario = "admin" });
            using (var f = new frmMostrarHistoricoTransf())
                Filtros<Historico>(f, "txtCodProd", h => h.Cod_Prod);
        }

        [Fact]
        public void HistoricoAB_FiltraPorFechasYCodigo()
        {
            foreach (var c in new[] { "A", "B" })
                new HistoricoABBL().RegistrarHistoricoAB(new HistoricoAB { Fecha = c == "A" ? D : D.AddDays(1), Cod_Prod = c + K, Ubicacion = "U", Nombre = "N", Cantidad = 1, Movimiento = "Alta", Motivo = "Prueba", Nombre_Usuario = "admin" });
            using (var f = new frmMostrarHistoricoAB())
                Filtros<HistoricoAB>(f, "txtCodProd", h => h.Cod_Prod);
        }

        [Fact]
        public void HistoricoIngresoPedido_FiltraPorFechasYProveedor()
        {
            // Fecha_Pedido is D for both rows; only Fecha differs, so the filter must go by Fecha.
            foreach (var c in new[] { "A", "B" })
                new HistoricoIngresoPedidoBL().RegistrarHistorico(new Historico_IngPedido { Fecha = c == "A" ? D : D.AddDays(1), Fecha_Pedido = D, Raz_Soc = c + K, Ubicacion = "U", Nombre_Usuario = "admin", Num_Doc = "1", Tipo_Doc = "Factura" });
            using (var f = new frmMostrarHistoricoIngresoPedido())
                Filtros<Historico_IngPedido>(f, "txtRazSoc", h => h.Raz_Soc);
        }

        /// <summary>
        /// Opens the report, selects the row whose key equals id, checks that the detail grid shows
        /// only the line "L" + K, then searches by "V" + K and expects only id.
        /// </summary>
        static void Reporte<T, L>(Form f, string grilla, string txt, int id, Func<T, int> clave, Func<L, string> linea)
        {
            Assert.Empty(Dialogos.Cerrar(f.Show));
            var dgv = Dialogos.Control<DataGridView>(f, grilla);
            var fila = dgv.Rows.Cast<DataGridViewRow>().Single(r => clave((T)r.DataBoundItem) == id);
            // Moving CurrentCell to the row loads the detail; it runs inside Cerrar and must open
            // no dialog.
            Assert.Empty(Dialogos.Cerrar(() => dgv.CurrentCell = fila.Cells[0]));
            Assert.Equal(new[] { "L" + K }, Filas<L>(f, "dgvDetalle").Select(linea));
            Dialogos.Control<TextBox>(f, txt).Text = "V" + K;
            Clic(f, "btnBuscar");
            Assert.Equal(new[] { id }, Filas<T>(f, grilla).Select(clave));
        }

        [Fact]
        public void ReporteVenta_MuestraBuscaPorVendedorYDetalle()
        {
            // Total 5 equals the single line's 2 × 2.5.
            var v = new Venta { nombre_Pers = "V" + K, raz_soc = "Cliente", Total = 5 };
            v.Detalle.Add(new DetalleVenta { ProductName = "L" + K, Cantidad = 2, Precio = 2.5m });
            // The test reads v.Id after RegistrarVenta to find the row in the report.
            new VentaBL().RegistrarVenta(v);
            using (var f = new frmReporteVenta())
                Reporte<Venta, DetalleVenta>(f, "dgvVentas", "txtVendedor", v.Id, x => x.Id, l => l.ProductName);
        }

        [Fact]
        public void ReportePedido_MuestraBuscaPorPersonalYDetalle()
        {
            // As with the sale, Total 5 equals 2 × 2.5, and p.Id is read after RegistrarPedido.
            var p = new Pedido { Nombre_Pers = "V" + K, Raz_soc = "Proveedor", Total = 5 };
            p.Detalle.Add(new DetallePedido { ProductoName = "L" + K, Cantidad = 2, Precio = 2.5m });
            new PedidoBL().RegistrarPedido(p);
            using (var f = new frmReportePedido())
                Reporte<Pedido, DetallePedido>(f, "dgvPedidos", "txtPersonal", p.Id, x => x.Id, l => l.ProductoName);
        }
    }
}
