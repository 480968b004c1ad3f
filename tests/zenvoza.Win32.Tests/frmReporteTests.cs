/*
 * Checks that each report window lists a record just created through its business-logic class.
 * Every test stores the shared marker s in its text fields and opens the report, and Tiene scans
 * the grid for that marker. Lista also requires that opening produces no dialog text and that the
 * named columns are hidden. The warehouse report also needs a row selected before its stock grid
 * can be checked.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;

namespace zenvoza.Win32.Tests
{
    public class frmReporteTests
    {
        /// <summary>
        /// One marker for the whole class: "R" followed by a number from 100000 to 999998, since
        /// Next excludes its upper bound. Every test searches its grid for this same text.
        /// </summary>
        static readonly string s = "R" + new Random().Next(100000, 999999);

        static bool Tiene(DataGridView dgv)
        {
            // ""+c.Value turns a null cell into an empty string, so empty cells simply don't
            // match.
            return dgv.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => ("" + c.Value).Contains(s)));
        }

        /// <summary>
        /// Takes ownership of the form and disposes it at the end; ocultas lists the column names
        /// that must be hidden.
        /// </summary>
        static void Lista(Form f, string grid, params string[] ocultas)
        {
            using (f)
            {
                // Show runs inside Dialogos.Cerrar, so an error message raised while the form
                // loads shows up as a non-empty list.
                Assert.Empty(Dialogos.Cerrar(f.Show));
                Assert.True(Tiene(Dialogos.Control<DataGridView>(f, grid)));
                Assert.All(ocultas, c => Assert.False(Dialogos.Control<DataGridView>(f, grid).Columns[c].Visible));
            }
        }

        [Fact]
        public void ReporteCliente_ListaLoNuevo()
        {
            new ClienteBL().RegistarCliente(new Cliente { razon_social = s, AP_Paterno = s, AP_Materno = s, DNI_RUC = s, tipo = "Natural", telefono = s, direccion = s });
            Lista(new frmReporteCliente(), "dgvClientes");
        }

        [Fact]
        public void ReportePersonal_ListaLoNuevo()
        {
            new PersonalBL().RegistrarPersonal(new Personal { dni = s, nombre = s, ap_pat_per = s, ap_mat_per = s, telefono = s, direccion = s, cargo = "Vendedor" });
            Lista(new frmReportePersonal(), "dgvPersonal");
        }

        [Fact]
        public void ReporteProveedor_ListaLoNuevo()
        {
            new ProveedorBL().RegistrarProveedor(new Proveedor { razon_social = s, RUC = s, telefono = s, Descripcion = s });
            // The proveedor report must also hide id_Proveedor.
            Lista(new frmReporteProveedor(), "dgvProveedores", "id_Proveedor");
        }

        [Fact]
        public void ReporteProducto_ListaLoNuevo()
        {
            new ProductoBL().RegistrarProducto(new Producto { Cod_Producto = s, Nombre = s, nombre_Categoria = s, Precio = 1 });
            Lista(new frmReporteProducto(), "dgvProductos");
        }

        [Fact]
        public void ReporteAlmacen_ListaLoNuevoYSuStock()
        {
            new AlmacenBL().RegistrarAlmacen(new Almacen { Ubicacion = s, Descripcion = s });
            // The new warehouse is found by its marker location so that its generated id is known.
            var a = new AlmacenBL().GetAllFromAlmacen().Single(x => x.Ubicacion == s);
            // Seven units of product 1 are entered with the marker as the name, so the stock grid
            // has a row to match.
            new DetalleAlmacenBL().RegistrarIngresoStock(new DetalleAlmacen { Almacen = a, Stock_B = 7 }, new Producto { Id_Producto = 1, Nombre = s });
            using (var f = new frmReporteAlmacen())
            {
                Assert.Empty(Dialogos.Cerrar(f.Show));
                var dgv = Dialogos.Control<DataGridView>(f, "dgvAlmacenes");
                Assert.False(dgv.Columns["PersonalId"].Visible || dgv.Columns["nombre_Pers"].Visible);
                // Selecting the warehouse row is what should fill dgvStock with that warehouse's
                // products.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => ((Almacen)r.DataBoundItem).ID_Almacen == a.ID_Almacen).Cells[0];
                Assert.True(Tiene(Dialogos.Control<DataGridView>(f, "dgvStock")));
            }
        }

        [Fact]
        public void ReporteHistoricoTransferencia_ListaLoNuevo()
        {
            new HistoricoBL().RegistrarHistorico(new Historico { Ubic_Origen = s, Ubic_Destino = s, Cod_Prod = s, Cantidad = 1, Motivo = s, Nombre_Usuario = s });
            Lista(new frmReporteHistoricoTransferencia(), "dgvHistorico");
        }

        [Fact]
        public void ReporteHistoricoAltaBaja_ListaLoNuevo()
        {
            new HistoricoABBL().RegistrarHistoricoAB(new HistoricoAB { Ubicacion = s, Cod_Prod = s, Nombre = s, Cantidad = 1, Movimiento = "Alta", Motivo = s, Nombre_Usuario = s });
            Lista(new frmReporteHistoricoAltaBaja(), "dgvHistorico");
        }

        [Fact]
        public void ReporteHistoricoIngresoPedido_ListaLoNuevo()
        {
            new HistoricoIngresoPedidoBL().RegistrarHistorico(new Historico_IngPedido { Raz_Soc = s, Fecha_Pedido = DateTime.Now, Ubicacion = s, Nombre_Usuario = s, Num_Doc = s, Tipo_Doc = "Factura" });
            Lista(new frmReporteHistoricoIngresoPedido(), "dgvHistorico");
        }
    }
}
