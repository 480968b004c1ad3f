/*
 * Builds a sale in memory before saving it. Agregar appends product lines to the detalle list,
 * Quitar removes the selected line, and CargarDetalle rebinds the grid and total after each
 * change. Registrar packs the chosen client, the first entry of UsuarioActual, the current time
 * and the lines into a Venta, passes it to VentaBL, then starts a new empty list. The caller must
 * set UsuarioActual before Registrar is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarVenta : Form
    {
        public List<Usuario> UsuarioActual;
        private List<DetalleVenta> detalle = new List<DetalleVenta>();

        public frmGestionarVenta()
        {
            InitializeComponent();
        }

        private void frmGestionarVenta_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() =>
            {
                cboCliente.DisplayMember = "razon_social";
                cboCliente.DataSource = new ClienteBL().GetAllFromCliente();
                cboProducto.DataSource = new ProductoBL().GetAllFromProducto();
            });
            CargarDetalle();
        }

        /// <summary>
        /// Binding a fresh copy each time lets the grid show added or removed lines. The label sums
        /// Monto, so lines worth 12.5 and 7 read "Total: 19.50", and an empty list reads "Total:
        /// 0.00".
        /// </summary>
        private void CargarDetalle()
        {
            dgvDetalle.DataSource = detalle.ToList();
            lblTotal.Text = "Total: " + detalle.Sum(d => d.Monto).ToString("0.00");
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            Producto producto = cboProducto.SelectedItem as Producto;
            int cantidad;
            if (producto == null)
            {
                Avisos.Mensaje("Seleccione un producto");
                return;
            }
            // Only whole numbers above zero pass: "3" is accepted, while "0", "-2", "2.5" and
            // "abc" are rejected.
            if (!int.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                Avisos.Mensaje("Ingrese una cantidad válida");
                return;
            }
            // The price is copied from the product when the line is added, and picking the same
            // product again adds a separate line.
            detalle.Add(new DetalleVenta { Producto = producto, Cantidad = cantidad, Precio = producto.Precio });
            txtCantidad.Text = "";
            CargarDetalle();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (dgvDetalle.CurrentRow == null)
            {
                Avisos.Mensaje("Seleccione una línea");
                return;
            }
            // The grid row index matches the list position because the grid is bound to a copy in
            // the same order.
            detalle.RemoveAt(dgvDetalle.CurrentRow.Index);
            CargarDetalle();
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            Cliente cliente = cboCliente.SelectedItem as Cliente;
            if (cliente == null)
            {
                Avisos.Mensaje("Seleccione un cliente");
                return;
            }
            if (detalle.Count == 0)
            {
                Avisos.Mensaje("Agregue productos a la venta");
                return;
            }
            Venta venta = new Venta();
            venta.Cliente = cliente;
            venta.PersonalId = UsuarioActual[0].Cod_Personal;
            venta.nombre_Pers = UsuarioActual[0].Nombre_Pers;
            venta.Fecha = DateTime.Now;
            venta.Total = detalle.Sum(d => d.Monto);
            // The venta keeps this list; assigning a new list afterward empties the form without
            // touching the lines just registered.
            venta.Detalle = detalle;
            Avisos.Ejecutar(() =>
            {
                new VentaBL().RegistrarVenta(venta);
                MessageBox.Show("Venta registrada N° " + venta.Id, "ZENVOZA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                detalle = new List<DetalleVenta>();
                CargarDetalle();
            });
        }
    }
}
