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
        public int estadoBotones;
        public List<Usuario> UsuarioActual;
        private List<DetallePedido> detalle = new List<DetallePedido>();

        public frmGestionarPedido()
        {
            InitializeComponent();
        }

        private void frmGestionarPedido_Load(object sender, EventArgs e)
        {
            btnRegistrar.Enabled = estadoBotones == 1;
            try
            {
                cboProveedor.DisplayMember = "razon_social";
                cboProveedor.DataSource = new ProveedorBL().GetAllFromProveedor();
                cboProducto.DataSource = new ProductoBL().GetAllFromProducto();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            CargarDetalle();
        }

        private void CargarDetalle()
        {
            dgvDetalle.DataSource = detalle.ToList();
            lblTotal.Text = "Total: " + detalle.Sum(d => d.Monto).ToString("0.00");
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            Producto producto = cboProducto.SelectedItem as Producto;
            int cantidad;
            decimal precio;
            if (producto == null)
            {
                MessageBox.Show("Seleccione un producto", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!int.TryParse(txtCantidad.Text.Trim(), out cantidad) || cantidad <= 0)
            {
                MessageBox.Show("Ingrese una cantidad válida", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!decimal.TryParse(txtPrecio.Text.Trim(), out precio) || precio <= 0)
            {
                MessageBox.Show("Ingrese un precio válido", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            detalle.Add(new DetallePedido { Producto = producto, Cantidad = cantidad, Precio = precio });
            txtCantidad.Text = "";
            txtPrecio.Text = "";
            CargarDetalle();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            if (dgvDetalle.CurrentRow == null)
            {
                MessageBox.Show("Seleccione una línea", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            detalle.RemoveAt(dgvDetalle.CurrentRow.Index);
            CargarDetalle();
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            Proveedor proveedor = cboProveedor.SelectedItem as Proveedor;
            if (proveedor == null)
            {
                MessageBox.Show("Seleccione un proveedor", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (detalle.Count == 0)
            {
                MessageBox.Show("Agregue productos al pedido", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Pedido pedido = new Pedido();
            pedido.Proveedor = proveedor;
            pedido.PersonalId = UsuarioActual[0].Cod_Personal;
            pedido.Nombre_Pers = UsuarioActual[0].Nombre_Pers;
            pedido.Fecha = DateTime.Now;
            pedido.Total = detalle.Sum(d => d.Monto);
            pedido.Detalle = detalle;
            try
            {
                new PedidoBL().RegistrarPedido(pedido);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show("Pedido registrado N° " + pedido.Id, "ZENVOZA", MessageBoxButtons.OK, MessageBoxIcon.Information);
            detalle = new List<DetallePedido>();
            CargarDetalle();
        }
    }
}
