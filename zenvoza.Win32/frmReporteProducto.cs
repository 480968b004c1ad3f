/*
 * Fills the read-only, single-row-select dgvProductos with every product record once, when the
 * form loads, through Avisos.Ejecutar.
 */
using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmReporteProducto : Form
    {
        public frmReporteProducto()
        {
            InitializeComponent();
        }

        private void frmReporteProducto_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvProductos.DataSource = new ProductoBL().GetAllFromProducto());
        }
    }
}
