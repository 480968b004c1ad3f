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

        private void Listar(string criterio)
        {
            try
            {
                dgvCategorias.DataSource = criterio == null ? new CategoriaBL().GetAllFromCategoria() : new CategoriaBL().GetFromCategoriaByNombre(criterio);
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
            if (txtNombre.Text.Trim() == "")
            {
                MessageBox.Show("Ingrese el nombre", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Categoria x = new Categoria();
            x.Nombre = txtNombre.Text.Trim();
            x.Descripcion = txtDescripcion.Text.Trim();
            try
            {
                new CategoriaBL().RegistrarCategoria(x);
                btnNuevo_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvCategorias.CurrentRow == null)
            {
                MessageBox.Show("Seleccione la categoría", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("¿Desea eliminar la categoría seleccionada?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                new CategoriaBL().EliminarCategoria((Categoria)dgvCategorias.CurrentRow.DataBoundItem);
                Listar(null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Listar(txtNombre.Text.Trim());
        }
    }
}
