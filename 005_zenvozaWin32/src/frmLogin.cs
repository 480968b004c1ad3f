using System;
using System.Collections.Generic;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmLogin : Form
    {
        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            if (txtUsuario.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Show("Ingrese el usuario y la contraseña", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            List<Usuario> usuarios;
            try
            {
                usuarios = new UsuarioBL().ConsultarUsuario(txtUsuario.Text.Trim(), txtPassword.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (usuarios.Count == 0)
            {
                MessageBox.Show("Usuario o contraseña incorrectos", "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmPrincipal f = new frmPrincipal();
            f.UsuarioActual = usuarios;
            Hide();
            f.ShowDialog();
            if (f.Estado == 1)
            {
                txtUsuario.Text = "";
                txtPassword.Text = "";
                Show();
                txtUsuario.Focus();
            }
            else
            {
                Close();
            }
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
