using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmReporteHistoricoAltaBaja : Form
    {
        public frmReporteHistoricoAltaBaja()
        {
            InitializeComponent();
        }

        private void frmReporteHistoricoAltaBaja_Load(object sender, EventArgs e)
        {
            try
            {
                dgvHistorico.DataSource = new HistoricoABBL().GetAllFromHistoricoAB();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
