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

        private void frmMostrarHistoricoAB_Load(object sender, EventArgs e)
        {
            Mostrar(() => new HistoricoABBL().GetAllFromHistoricoAB());
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            Mostrar(() => new HistoricoABBL().GetAllFromHistoricoABByFechas(dtpInicio.Value.Date, dtpFin.Value.Date));
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Mostrar(() => new HistoricoABBL().GetAllFromHistoricoABByCodProd(txtCodProd.Text.Trim()));
        }
    }
}
