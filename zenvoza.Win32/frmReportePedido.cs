/*
 * Lists orders in dgvPedidos and shows the selected order's products in dgvDetalle. Load, date
 * filter and name search each rebind the order grid, and the selection handler reads the current
 * row's Pedido Id to fill the detail grid.
 */
using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;
using zenvoza.Entities;

namespace zenvoza.Win32
{
    public partial class frmReportePedido : Form
    {
        public frmReportePedido()
        {
            InitializeComponent();
        }

        private void frmReportePedido_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvPedidos.DataSource = new PedidoBL().GetAllFromPedido());
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // .Date drops the time of day, so both bounds reach the query as midnight of the
            // chosen days.
            Avisos.Ejecutar(() => dgvPedidos.DataSource = new PedidoBL().GetAllFromPedidoByFechas(dtpInicio.Value.Date, dtpFin.Value.Date));
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvPedidos.DataSource = new PedidoBL().GetAllFromPedidoByNombPers(txtPersonal.Text.Trim()));
        }

        private void dgvPedidos_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected row the detail grid is cleared; otherwise the bound item must be a
            // Pedido for the cast to succeed.
            if (dgvPedidos.SelectedRows.Count == 0)
                dgvDetalle.DataSource = null;
            else
                Avisos.Ejecutar(() => dgvDetalle.DataSource = new EnlazarPedidoyDetalle().RetornarProductos(((Pedido)dgvPedidos.SelectedRows[0].DataBoundItem).Id));
        }
    }
}
