/*
 * Manages clients in a grid whose Guardar and Eliminar buttons work only if the caller sets
 * estadoBotones to 1 before the form loads. Load and Nuevo clear the text boxes, reset the type to
 * its first item and list every client. Guardar registers a client from the fields, Eliminar
 * deletes the selected row after confirmation, and Buscar filters by the razón social box.
 */
using System;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarCliente : Form
    {
        /// <summary>
        /// Read once in Load: 1 enables saving and deleting, while 0 (the default) or any other
        /// value leaves both disabled.
        /// </summary>
        public int estadoBotones;

        public frmGestionarCliente()
        {
            InitializeComponent();
        }

        private void frmGestionarCliente_Load(object sender, EventArgs e)
        {
            // Set before btnNuevo_Click so the buttons' state is fixed even if listing fails.
            btnGuardar.Enabled = btnEliminar.Enabled = estadoBotones == 1;
            btnNuevo_Click(sender, e);
        }

        private void Listar(string criterio)
        {
            // null lists every client; any search string, even "", goes to
            // GetFromClienteByDescripcion.
            Avisos.Ejecutar(() => dgvClientes.DataSource = criterio == null ? new ClienteBL().GetAllFromCliente() : new ClienteBL().GetFromClienteByDescripcion(criterio));
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            // Index 0 is "Natural", the first item the designer adds to this DropDownList.
            cboTipo.SelectedIndex = 0;
            Listar(null);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Only razón social and DNI/RUC are required; the other fields may be blank.
            if (txtRazonSocial.Text.Trim() == "" || txtDniRuc.Text.Trim() == "")
            {
                Avisos.Mensaje("Ingrese la razón social y el DNI/RUC");
                return;
            }
            Cliente x = new Cliente();
            x.razon_social = txtRazonSocial.Text.Trim();
            x.AP_Paterno = txtApPaterno.Text.Trim();
            x.AP_Materno = txtApMaterno.Text.Trim();
            x.DNI_RUC = txtDniRuc.Text.Trim();
            // Left untrimmed because a DropDownList only offers its fixed items.
            x.tipo = cboTipo.Text;
            x.telefono = txtTelefono.Text.Trim();
            x.direccion = txtDireccion.Text.Trim();
            Avisos.Ejecutar(() =>
            {
                new ClienteBL().RegistarCliente(x);
                btnNuevo_Click(sender, e);
            });
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvClientes.CurrentRow == null)
            {
                Avisos.Mensaje("Seleccione el cliente");
                return;
            }
            if (MessageBox.Show("¿Desea eliminar el cliente seleccionado?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Avisos.Ejecutar(() =>
            {
                // The cast relies on the grid being bound by Listar to Cliente objects.
                new ClienteBL().EliminarCliente((Cliente)dgvClientes.CurrentRow.DataBoundItem);
                Listar(null);
            });
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Listar(txtRazonSocial.Text.Trim());
        }
    }
}
