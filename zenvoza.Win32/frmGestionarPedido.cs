/*
 * Builds a purchase order in memory. Each Agregar appends a line to the private detalle list,
 * which CargarDetalle shows in the grid with the running total, and Quitar removes the selected
 * line. Registrar packs the chosen supplier, the first entry of UsuarioActual and the lines into a
 * Pedido for PedidoBL. Callers set estadoBotones and UsuarioActual before the form is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarPedido : Form
    {
        /// <summary>
        /// 1 enables Registrar in Load; any other value, including the default 0, disables it.
        /// </summary>
        public int estadoBotones;
        /// <summary>
        /// Only element [0] is read, so the list needs at least one entry before Registrar is
        /// pressed.
        /// </summary>
        public List<Usuario> UsuarioActual;
        private List<DetallePedido> detalle = new List<DetallePedido>();

        public frmGestionarPedido()
        {
            InitializeComponent();
        }

        private void frmGestionarPedido_Load(object sender, EventArgs e)
        {
            btnRegistrar.Enabled = estadoBotones == 1;
            Avisos.Ejecutar(() =>
            {
                cboProveedor.DisplayMember = "razon_social";
                cboProveedor.DataSource = new ProveedorBL().GetAllFromProveedor();
                cboProducto.DataSource = new ProductoBL().GetAllFromProducto();
            });
            // Runs outside Ejecutar, so the empty grid and "Total: 0.00" appear even if the combo
            // boxes fail to load.
            CargarDetalle();
        }

        private void CargarDetalle()
        {
            // A fresh copy is bound each time so the grid shows the changed lines, in the same
            // order as detalle, which btnQuitar relies on.
            dgvDetalle.DataSource = detalle.ToList();
            // Lines with Monto 10.5 and 4 show "Total: 14.50".
            lblTotal.Text = "Total: " + detalle.Sum(d => d.Monto).ToString("0.00");
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            Producto producto = cboProducto.SelectedItem as Producto;
            int cantidad;
            decimal precio;
            if (producto == null)
            {
                Avisos.Mensaje("Seleccione un producto");
                return;
            }
            // Rejects non-numeric text, "0" and negatives such as "-2".
            if (!int.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                Avisos.Mensaje("Ingrese una cantidad válida");
                return;
            }
            if (!decimal.TryParse(txtPrecio.Text.Trim(), out precio) || precio <= 0)
            {
                Avisos.Mensaje("Ingrese un precio válido");
                return;
            }
            // Adding the same product again makes a second line; lines are never merged.
            detalle.Add(new DetallePedido { Producto = producto, Cantidad = cantidad, Precio = precio });
            txtCantidad.Text = "";
            txtPrecio.Text = "";
            CargarDetalle();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (dgvDetalle.CurrentRow == null)
            {
                Avisos.Mensaje("Seleccione una línea");
                return;
            }
            // The grid row index is used directly as the position in detalle.
            detalle.RemoveAt(dgvDetalle.CurrentRow.Index);
            CargarDetalle();
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            Proveedor proveedor = cboProveedor.SelectedItem as Proveedor;
            if (proveedor == null)
            {
                Avisos.Mensaje("Seleccione un proveedor");
                return;
            }
            if (detalle.Count == 0)
            {
                Avisos.Mensaje("Agregue productos al pedido");
                return;
            }
            Pedido pedido = new Pedido();
            pedido.Proveedor = proveedor;
            pedido.PersonalId = UsuarioActual[0].Cod_Personal;
            pedido.Nombre_Pers = UsuarioActual[0].Nombre_Pers;
            pedido.Fecha = DateTime.Now;
            pedido.Total = detalle.Sum(d => d.Monto);
            // The order holds the detalle list itself; swapping in a new list after registering
            // leaves the registered order's lines untouched.
            pedido.Detalle = detalle;
            Avisos.Ejecutar(() =>
            {
                new PedidoBL().RegistrarPedido(pedido);
                MessageBox.Show("Pedido registrado N° " + pedido.Id, "ZENVOZA", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reached only when RegistrarPedido returns without throwing; otherwise the
                // current lines stay for another try.
                detalle = new List<DetallePedido>();
                CargarDetalle();
            });
        }
    }
}
