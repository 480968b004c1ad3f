/*
 * Each handler builds a new HistoricoIngresoPedidoBL and, through Avisos.Ejecutar, sets
 * dgvHistorico's DataSource: the full list on load, a date range on Filtrar, and rows for the
 * trimmed txtRazSoc text on Buscar. Each run replaces the last result, so the filters never
 * combine.
 */
using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmMostrarHistoricoIngresoPedido : Form
    {
        public frmMostrarHistoricoIngresoPedido()
        {
            InitializeComponent();
        }

        private void frmMostrarHistoricoIngresoPedido_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedido());
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // .Date zeroes the time of day, so both bounds are midnight of the picked days.
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedidoByFecha(dtpInicio.Value.Date, dtpFin.Value.Date));
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvHistorico.DataSource = new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedidoByRazSoc(txtRazSoc.Text.Trim()));
        }
    }
}
