/*
 * Manages categories in a grid. Loading the form or pressing Nuevo clears the text boxes and lists
 * every category. Guardar registers a category from the name and description, Eliminar removes the
 * selected row after a Yes/No prompt, and Buscar lists by the name box.
 */
using System;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarCategoria : Form
    {
        public frmGestionarCategoria()
        {
            InitializeComponent();
        }

        private void frmGestionarCategoria_Load(object sender, EventArgs e)
        {
            btnNuevo_Click(sender, e);
        }

        /// <summary>
        /// A null criterio lists every category; any string, even "" from an empty name box, takes
        /// the by-name lookup instead.
        /// </summary>
        private void Listar(string criterio)
        {
            Avisos.Ejecutar(() => dgvCategorias.DataSource = criterio == null ? new CategoriaBL().GetAllFromCategoria() : new CategoriaBL().GetFromCategoriaByNombre(criterio));
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // Only the form's direct child controls are visited, so a text box inside a container
            // would keep its text.
            foreach (Control c in Controls)
            {
                if (c is TextBox) c.Text = "";
            }
            Listar(null);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Only the name is required; the description may be blank.
            if (txtNombre.Text.Trim() == "")
            {
                Avisos.Mensaje("Ingrese el nombre");
                return;
            }
            Categoria x = new Categoria();
            x.Nombre = txtNombre.Text.Trim();
            x.Descripcion = txtDescripcion.Text.Trim();
            // The reset comes after RegistrarCategoria in the same block, so if registering
            // throws, the typed values stay on screen.
            Avisos.Ejecutar(() =>
            {
                new CategoriaBL().RegistrarCategoria(x);
                btnNuevo_Click(sender, e);
            });
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvCategorias.CurrentRow == null)
            {
                Avisos.Mensaje("Seleccione la categoría");
                return;
            }
            if (MessageBox.Show("¿Desea eliminar la categoría seleccionada?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            Avisos.Ejecutar(() =>
            {
                // The cast relies on the grid being bound by Listar to Categoria objects.
                new CategoriaBL().EliminarCategoria((Categoria)dgvCategorias.CurrentRow.DataBoundItem);
                Listar(null);
            });
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Listar(txtNombre.Text.Trim());
        }
    }
}
