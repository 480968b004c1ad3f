using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmReportePersonal : Form
    {
        public frmReportePersonal()
        {
            InitializeComponent();
        }

        private void frmReportePersonal_Load(object sender, EventArgs e)
        {
            try
            {
                dgvPersonal.DataSource = new PersonalBL().GetAllFromPersonal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
