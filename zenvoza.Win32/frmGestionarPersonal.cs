/*
 * Lists, registers, deletes and searches personnel records for a Windows form that delegates all
 * data work to PersonalBL. Each call into PersonalBL runs through Avisos.Ejecutar. Load resets the
 * inputs and shows the full list, and a successful save resets the form again, so the grid
 * refreshes after each change. The public estadoBotones field must be set before the form loads,
 * because Load reads it once to enable or disable saving and deleting.
 */
using System;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarPersonal : Form
    {
        /// <summary>
        /// Only the value 1 enables the Guardar and Eliminar buttons; any other value, including
        /// the default 0, leaves them disabled.
        /// </summary>
        public int estadoBotones;

        public frmGestionarPersonal()
        {
            InitializeComponent();
        }

        private void frmGestionarPersonal_Load(object sender, EventArgs e)
        {
            btnGuardar.Enabled = btnEliminar.Enabled = estadoBotones == 1;
            btnNuevo_Click(sender, e);
        }

        /// <summary>
        /// A null criterio loads every record. Any other string, even "", goes to the description
        /// search instead.
        /// </summary>
        private void Listar(string criterio)
        {
            Avisos.Ejecutar(() => dgvPersonal.DataSource = criterio == null ? new PersonalBL().GetAllFromPersonal() : new PersonalBL().GetFromPersonalByDescripcion(criterio));
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // Controls holds only the form's direct children, so text boxes nested inside
            // containers are not cleared.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            // Requires cboCargo to have at least one item, or setting index 0 throws.
            cboCargo.SelectedIndex = 0;
            Listar(null);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Only DNI and name are required; the other fields may be saved empty.
            if (txtDni.Text.Trim() == "" || txtNombre.Text.Trim() == "")
            {
                Avisos.Mensaje("Ingrese el DNI y el nombre");
                return;
            }
            Personal x = new Personal();
            x.dni = txtDni.Text.Trim();
            x.nombre = txtNombre.Text.Trim();
            x.ap_pat_per = txtApPaterno.Text.Trim();
            x.ap_mat_per = txtApMaterno.Text.Trim();
            x.telefono = txtTelefono.Text.Trim();
            x.direccion = txtDireccion.Text.Trim();
            x.cargo = cboCargo.Text;
            Avisos.Ejecutar(() =>
            {
                new PersonalBL().RegistrarPersonal(x);
                // The reset runs only after RegistrarPersonal has returned inside the same action.
                btnNuevo_Click(sender, e);
            });
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvPersonal.CurrentRow == null)
            {
                Avisos.Mensaje("Seleccione el personal");
                return;
            }
            if (MessageBox.Show("¿Desea eliminar el personal seleccionado?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Avisos.Ejecutar(() =>
            {
                // The cast assumes the grid is bound to Personal items, as Listar binds it.
                new PersonalBL().EliminarPersonal((Personal)dgvPersonal.CurrentRow.DataBoundItem);
                Listar(null);
            });
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // The DNI box is passed as the description criterion. A blank box gives "", which
            // still takes the search path, not the full list.
            Listar(txtDni.Text.Trim());
        }
    }
}
