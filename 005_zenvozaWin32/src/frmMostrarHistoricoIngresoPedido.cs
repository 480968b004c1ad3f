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

        private void Mostrar(Func<object> consulta)
        {
            try
            {
                dgvHistorico.DataSource = consulta();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmMostrarHistoricoIngresoPedido_Load(object sender, EventArgs e)
        {
            Mostrar(() => new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedido());
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Mostrar(() => new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedidoByFecha(dtpInicio.Value.Date, dtpFin.Value.Date));
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Mostrar(() => new HistoricoIngresoPedidoBL().GetAllFromHistoricoDetallePedidoByRazSoc(txtRazSoc.Text.Trim()));
        }
    }
}
