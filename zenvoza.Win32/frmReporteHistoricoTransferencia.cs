/*
 * Binds HistoricoBL.GetAllFromHistorico's result to dgvHistorico once on load through
 * Avisos.Ejecutar. This is the same call that frmMostrarHistoricoTransf makes on load, but with no
 * filters.
 */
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
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoBL().GetAllFromHistorico());
        }
    }
}
