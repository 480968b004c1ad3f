/*
 * Lists sales in dgvVentas and shows the selected sale's detail lines in dgvDetalle. Load, date
 * filter and seller search each rebind the sales grid, and the selection handler passes the
 * current Venta's Id to fill the detail grid.
 */
using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;
using zenvoza.Entities;

namespace zenvoza.Win32
{
    public partial class frmReporteVenta : Form
    {
        public frmReporteVenta()
        {
            InitializeComponent();
        }

        private void frmReporteVenta_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvVentas.DataSource = new VentaBL().GetAllFromVenta());
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // .Date drops the time portion of both picker values, so the filter works on whole
            // days.
            Avisos.Ejecutar(() => dgvVentas.DataSource = new VentaBL().GetAllFromVentaByFechas(dtpInicio.Value.Date, dtpFin.Value.Date));
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // Surrounding spaces typed into the seller box are trimmed before the search.
            Avisos.Ejecutar(() => dgvVentas.DataSource = new VentaBL().GetAllFromVentaByNombPers(txtVendedor.Text.Trim()));
        }

        private void dgvVentas_SelectionChanged(object sender, EventArgs e)
        {
            // With no selected row the detail grid is cleared; otherwise the bound item is cast to
            // Venta to read its Id.
            if (dgvVentas.SelectedRows.Count == 0)
                dgvDetalle.DataSource = null;
            else
                Avisos.Ejecutar(() => dgvDetalle.DataSource = new EnlazarVentayDetalleBL().GetAllFromDetalleByVentaId(((Venta)dgvVentas.SelectedRows[0].DataBoundItem).Id));
        }
    }
}
