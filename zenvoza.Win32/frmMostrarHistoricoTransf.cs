/*
 * A new HistoricoBL fills dgvHistorico through Avisos.Ejecutar with all rows on load, a date range
 * on Filtrar, or rows for the trimmed product code on Buscar. Each result replaces the previous
 * one.
 */
using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmMostrarHistoricoTransf : Form
    {
        public frmMostrarHistoricoTransf()
        {
            InitializeComponent();
        }

        private void frmMostrarHistoricoTransf_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoBL().GetAllFromHistorico());
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoBL().GetAllFromHistoricoByFechas(dtpInicio.Value.Date, dtpFin.Value.Date));
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Trim turns " A01 " into "A01" before the lookup.
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoBL().GetAllFromHistoricoByCodProd(txtCodProd.Text.Trim()));
        }
    }
}
