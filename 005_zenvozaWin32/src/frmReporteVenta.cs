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

        private void Mostrar(DataGridView dgv, Func<object> consulta)
        {
            try
            {
                dgv.DataSource = consulta();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmReporteVenta_Load(object sender, EventArgs e)
        {
            Mostrar(dgvVentas, () => new VentaBL().GetAllFromVenta());
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Mostrar(dgvVentas, () => new VentaBL().GetAllFromVentaByFechas(dtpInicio.Value.Date, dtpFin.Value.Date));
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Mostrar(dgvVentas, () => new VentaBL().GetAllFromVentaByNombPers(txtVendedor.Text.Trim()));
        }

        private void dgvVentas_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvVentas.SelectedRows.Count == 0)
                dgvDetalle.DataSource = null;
            else
                Mostrar(dgvDetalle, () => new EnlazarVentayDetalleBL().GetAllFromDetalleByVentaId(((Venta)dgvVentas.SelectedRows[0].DataBoundItem).Id));
        }
    }
}
