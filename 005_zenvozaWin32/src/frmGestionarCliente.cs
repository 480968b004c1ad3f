using System;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarCliente : Form
    {
        public int estadoBotones;

        public frmGestionarCliente()
        {
            InitializeComponent();
        }

        private void frmGestionarCliente_Load(object sender, EventArgs e)
        {
            btnGuardar.Enabled = btnEliminar.Enabled = estadoBotones == 1;
            btnNuevo_Click(sender, e);
        }

        private void Listar(string criterio)
        {
            try
            {
                dgvClientes.DataSource = criterio == null ? new ClienteBL().GetAllFromCliente() : new ClienteBL().GetFromClienteByDescripcion(criterio);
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
            cboTipo.SelectedIndex = 0;
            Listar(null);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtRazonSocial.Text.Trim() == "" || txtDniRuc.Text.Trim() == "")
            {
                MessageBox.Show("Ingrese la razón social y el DNI/RUC", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Cliente x = new Cliente();
            x.razon_social = txtRazonSocial.Text.Trim();
            x.AP_Paterno = txtApPaterno.Text.Trim();
            x.AP_Materno = txtApMaterno.Text.Trim();
            x.DNI_RUC = txtDniRuc.Text.Trim();
            x.tipo = cboTipo.Text;
            x.telefono = txtTelefono.Text.Trim();
            x.direccion = txtDireccion.Text.Trim();
            try
            {
                new ClienteBL().RegistarCliente(x);
                btnNuevo_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvClientes.CurrentRow == null)
            {
                MessageBox.Show("Seleccione el cliente", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("¿Desea eliminar el cliente seleccionado?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                new ClienteBL().EliminarCliente((Cliente)dgvClientes.CurrentRow.DataBoundItem);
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
