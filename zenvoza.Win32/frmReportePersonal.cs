/*
 * Fills the read-only, single-row-select dgvPersonal with every personnel record once, when the
 * form loads, through Avisos.Ejecutar.
 */
using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmReportePersonal : Form
    {
        public frmReportePersonal()
        {
            InitializeComponent();
        }

        private void frmReportePersonal_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvPersonal.DataSource = new PersonalBL().GetAllFromPersonal());
        }
    }
}
