/*
 * Binds HistoricoABBL.GetAllFromHistoricoAB's result to dgvHistorico once, when the form loads,
 * through Avisos.Ejecutar; the form has no filter or refresh.
 */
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
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoABBL().GetAllFromHistoricoAB());
        }
    }
}
