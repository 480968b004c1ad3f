using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmReporteHistoricoIngresoPedido : Form
    {
        public frmReporteHistoricoIngresoPedido()
        {
            InitializeComponent();
        }

        private void frmReporteHistoricoIngresoPedido_Load(object sender, EventArgs e)
        {
            try
            {
                dgvHistorico.DataSource = new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedido();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
