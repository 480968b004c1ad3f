using System;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmReporteAlmacen : Form
    {
        public frmReporteAlmacen()
        {
            InitializeComponent();
        }

        private void frmReporteAlmacen_Load(object sender, EventArgs e)
        {
            try
            {
                dgvAlmacenes.DataSource = new AlmacenBL().GetAllFromAlmacen();
                dgvAlmacenes.Columns["PersonalId"].Visible = dgvAlmacenes.Columns["nombre_Pers"].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvAlmacenes_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvAlmacenes.CurrentRow == null)
            {
                return;
            }
            Almacen almacen = (Almacen)dgvAlmacenes.CurrentRow.DataBoundItem;
            try
            {
                dgvStock.DataSource = new DetalleAlmacenBL().GetProductosFromAlmacen(almacen.ID_Almacen);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
