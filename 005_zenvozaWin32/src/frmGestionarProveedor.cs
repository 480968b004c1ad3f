using System;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarProveedor : Form
    {
        public int estadoBotones;

        public frmGestionarProveedor()
        {
            InitializeComponent();
        }

        private void frmGestionarProveedor_Load(object sender, EventArgs e)
        {
            btnGuardar.Enabled = btnEliminar.Enabled = estadoBotones == 1;
            btnNuevo_Click(sender, e);
        }

        private void Listar(string criterio)
        {
            try
            {
                dgvProveedores.DataSource = criterio == null ? new ProveedorBL().GetAllFromProveedor() : new ProveedorBL().GetFromProveedorByDescripcion(criterio);
                dgvProveedores.Columns["id_Proveedor"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            Listar(null);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtRazonSocial.Text.Trim() == "" || txtRuc.Text.Trim() == "")
            {
                MessageBox.Show("Ingrese la razón social y el RUC", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Proveedor x = new Proveedor();
            x.razon_social = txtRazonSocial.Text.Trim();
            x.RUC = txtRuc.Text.Trim();
            x.telefono = txtTelefono.Text.Trim();
            x.Descripcion = txtDescripcion.Text.Trim();
            try
            {
                new ProveedorBL().RegistrarProveedor(x);
                btnNuevo_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvProveedores.CurrentRow == null)
            {
                MessageBox.Show("Seleccione el proveedor", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("¿Desea eliminar el proveedor seleccionado?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                new ProveedorBL().EliminarProveedor((Proveedor)dgvProveedores.CurrentRow.DataBoundItem);
                Listar(null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Listar(txtRazonSocial.Text.Trim());
        }
    }
}
