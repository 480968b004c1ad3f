/*
 * Shows warehouses in dgvAlmacenes and the stock of the selected one in dgvStock. Load binds
 * AlmacenBL's list and hides two columns. Each selection change casts the current row back to
 * Almacen and queries DetalleAlmacenBL by its ID_Almacen.
 */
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
            Avisos.Ejecutar(() =>
            {
                dgvAlmacenes.DataSource = new AlmacenBL().GetAllFromAlmacen();
                // The columns exist only after binding, so hiding them must follow the DataSource
                // line.
                dgvAlmacenes.Columns["PersonalId"].Visible = dgvAlmacenes.Columns["nombre_Pers"].Visible = false;
            });
        }

        private void dgvAlmacenes_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvAlmacenes.CurrentRow == null)
            {
                return;
            }
            Almacen almacen = (Almacen)dgvAlmacenes.CurrentRow.DataBoundItem;
            Avisos.Ejecutar(() => dgvStock.DataSource = new DetalleAlmacenBL().GetProductosFromAlmacen(almacen.ID_Almacen));
        }
    }
}
