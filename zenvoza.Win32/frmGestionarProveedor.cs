/*
 * Keeps a supplier grid in step with a small entry form. Loading and the Nuevo button clear the
 * text boxes and list every supplier, Guardar registers a supplier from the boxes, Eliminar
 * deletes the selected row, and Buscar filters the grid by the text in txtRazonSocial. Each data
 * step goes through ProveedorBL inside Avisos.Ejecutar, and each change ends by relisting so the
 * grid shows stored data.
 */
using System;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarProveedor : Form
    {
        /// <summary>
        /// Set by the caller before the form loads; only the value 1 enables Guardar and Eliminar,
        /// and any other value leaves both disabled.
        /// </summary>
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

        /// <summary>
        /// A null criterion lists every supplier; any other string, even an empty one, goes to the
        /// name search. The id column is hidden after binding, since the grid builds its columns
        /// from the bound data.
        /// </summary>
        private void Listar(string criterio)
        {
            Avisos.Ejecutar(() =>
            {
                dgvProveedores.DataSource = criterio == null ? new ProveedorBL().GetAllFromProveedor() : new ProveedorBL().GetFromProveedorByNombre(criterio);
                dgvProveedores.Columns["id_Proveedor"].Visible = false;
            });
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // Only text boxes placed directly on the form are cleared; boxes inside other
            // containers keep their text.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            Listar(null);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Razón social and RUC must be non-blank after trimming; teléfono and descripción may
            // be empty.
            if (txtRazonSocial.Text.Trim() == "" || txtRuc.Text.Trim() == "")
            {
                Avisos.Mensaje("Ingrese la razón social y el RUC");
                return;
            }
            Proveedor x = new Proveedor();
            x.razon_social = txtRazonSocial.Text.Trim();
            x.RUC = txtRuc.Text.Trim();
            x.telefono = txtTelefono.Text.Trim();
            x.Descripcion = txtDescripcion.Text.Trim();
            Avisos.Ejecutar(() =>
            {
                new ProveedorBL().RegistrarProveedor(x);
                btnNuevo_Click(sender, e);
            });
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvProveedores.CurrentRow == null)
            {
                Avisos.Mensaje("Seleccione el proveedor");
                return;
            }
            if (MessageBox.Show("¿Desea eliminar el proveedor seleccionado?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Avisos.Ejecutar(() =>
            {
                // The cast relies on the grid rows being bound to Proveedor objects, as Listar
                // sets them.
                new ProveedorBL().EliminarProveedor((Proveedor)dgvProveedores.CurrentRow.DataBoundItem);
                Listar(null);
            });
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Listar(txtRazonSocial.Text.Trim());
        }
    }
}
