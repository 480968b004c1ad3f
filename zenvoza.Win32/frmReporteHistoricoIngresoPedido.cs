/*
 * Binds HistoricoIngresoPedidoBL.GetAllFromHistoricoDetallePedido's result to dgvHistorico once on
 * load, through Avisos.Ejecutar. This is the same call that frmMostrarHistoricoIngresoPedido makes
 * on load, without that form's filters.
 */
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
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedido());
        }
    }
}
