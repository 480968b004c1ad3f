/*
 * Binds the list from ClienteBL.GetAllFromCliente to dgvClientes once, on load, through
 * Avisos.Ejecutar; no other code refreshes it.
 */
using System;
using System.Windows.Forms;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmReporteCliente : Form
    {
        public frmReporteCliente()
        {
            InitializeComponent();
        }

        private void frmReporteCliente_Load(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvClientes.DataSource = new ClienteBL().GetAllFromCliente());
        }
    }
}
