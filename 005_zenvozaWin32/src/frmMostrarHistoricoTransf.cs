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

        private void frmMostrarHistoricoTransf_Load(object sender, EventArgs e)
        {
            Mostrar(() => new HistoricoBL().GetAllFromHistorico());
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Mostrar(() => new HistoricoBL().GetAllFromHistoricoByFechas(dtpInicio.Value.Date, dtpFin.Value.Date));
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Mostrar(() => new HistoricoBL().GetAllFromHistoricoByCodProd(txtCodProd.Text.Trim()));
        }
    }
}
