/*
 * Shows the alta/baja history in a read-only grid: all records on load, then either a date range
 * or a product-code search. Each query replaces the grid's data source.
 */
using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmMostrarHistoricoAB : Form
    {
        public frmMostrarHistoricoAB()
        {
            InitializeComponent();
        }

        private void frmMostrarHistoricoAB_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoABBL().GetAllFromHistoricoAB());
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // .Date drops the time part, so both bounds are passed at midnight of their chosen
            // day.
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoABBL().GetAllFromHistoricoABByFechas(dtpInicio.Value.Date, dtpFin.Value.Date));
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoABBL().GetAllFromHistoricoABByCodProd(txtCodProd.Text.Trim()));
        }
    }
}
