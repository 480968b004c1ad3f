using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmReporteHistoricoTransferencia : Form
    {
        public frmReporteHistoricoTransferencia()
        {
            InitializeComponent();
        }

        private void frmReporteHistoricoTransferencia_Load(object sender, EventArgs e)
        {
            try
            {
                dgvHistorico.DataSource = new HistoricoBL().GetAllFromHistorico();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
