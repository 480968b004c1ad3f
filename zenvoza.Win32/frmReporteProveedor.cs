/*
 * Loads all suppliers into dgvProveedores when the form opens, then hides their id_Proveedor
 * column.
 */
using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmReporteProveedor : Form
    {
        public frmReporteProveedor()
        {
            InitializeComponent();
        }

        private void frmReporteProveedor_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() =>
            {
                dgvProveedores.DataSource = new ProveedorBL().GetAllFromProveedor();
                // This must follow the binding, which generates the grid's columns, and the bound
                // rows need a property named id_Proveedor.
                dgvProveedores.Columns["id_Proveedor"].Visible = false;
            });
        }
    }
}
