/*
 * Checks the entered user and password with UsuarioBL, then hides itself and opens frmPrincipal
 * modally with the matched users. When the main form returns Estado 1, the login clears its fields
 * and reappears. Any other Estado closes it.
 */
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
            // The user name is trimmed but the password is taken exactly as typed.
            if (txtUsuario.Text.Trim() == "" || txtPassword.Text == "")
            {
                Avisos.Mensaje("Ingrese el usuario y la contraseña");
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
            // An empty result means no user matched the pair.
            if (usuarios.Count == 0)
            {
                Avisos.Mensaje("Usuario o contraseña incorrectos");
                return;
            }
            frmPrincipal f = new frmPrincipal();
            f.UsuarioActual = usuarios;
            Hide();
            f.ShowDialog();
            // Estado 1 means going back to login; any other value closes the application's login
            // form.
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
