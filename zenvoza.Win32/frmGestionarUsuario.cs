/*
 * Manages login accounts with two grids: the upper one shows users, who can be searched by name or
 * deleted, and the lower one shows personnel without a user, searchable with the DNI box. Clicking
 * a personnel row copies its DNI into the read-only txtDni, and Registrar checks that DNI and the
 * user name before creating the account and marking the person active. Listar reloads both grids
 * after each change, so the personnel grid is refilled from RetornarPersonalSinUsuario.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarUsuario : Form
    {
        public frmGestionarUsuario()
        {
            InitializeComponent();
        }

        private void frmGestionarUsuario_Load(object sender, EventArgs e)
        {
            Listar();
        }

        private void Listar()
        {
            Avisos.Ejecutar(() =>
            {
                MostrarUsuarios(new UsuarioBL().GetAllFromUsuario());
                dgvPersonal.DataSource = new PersonalBL().RetornarPersonalSinUsuario();
            });
        }

        private void MostrarUsuarios(List<Usuario> usuarios)
        {
            // Every path that fills the user grid comes through here, so the Password column stays
            // hidden whichever list is shown.
            dgvUsuarios.DataSource = usuarios;
            dgvUsuarios.Columns["Password"].Visible = false;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => MostrarUsuarios(new UsuarioBL().GetAllFromUsuarioByNombre(txtBuscar.Text.Trim())));
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvUsuarios.CurrentRow == null)
            {
                Avisos.Mensaje("Seleccione un usuario");
                return;
            }
            // The row is read before the confirmation dialog, and the delete uses only its
            // Cod_Personal.
            Usuario usuario = (Usuario)dgvUsuarios.CurrentRow.DataBoundItem;
            if (MessageBox.Show("¿Desea eliminar el usuario seleccionado?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Avisos.Ejecutar(() => new UsuarioBL().EliminarUsuario(usuario.Cod_Personal));
                Listar();
            }
        }

        private void btnBuscarDni_Click(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvPersonal.DataSource = new PersonalBL().GetFromPersonalByDescNoAct(txtBuscarDni.Text.Trim()));
        }

        private void dgvPersonal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPersonal.CurrentRow != null)
            {
                txtDni.Text = ((Personal)dgvPersonal.CurrentRow.DataBoundItem).dni;
            }
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            // The password is checked and stored untrimmed, while the DNI and the user name are
            // trimmed.
            if (txtDni.Text.Trim() == "" || txtUsuario.Text.Trim() == "" || txtPassword.Text == "")
            {
                Avisos.Mensaje("Ingrese el DNI, el usuario y la contraseña");
                return;
            }
            Avisos.Ejecutar(() =>
            {
                Personal personal = new PersonalBL().GetFromPersonalByDNI(txtDni.Text.Trim());
                UsuarioBL usuarioBL = new UsuarioBL();
                // Three outcomes: no personnel for the DNI, a user name that ValidarUsuario
                // already returns, or registration; the first two only show a message.
                if (personal == null)
                {
                    Avisos.Mensaje("No existe personal con ese DNI");
                }
                else if (usuarioBL.ValidarUsuario(txtUsuario.Text.Trim()).Count > 0)
                {
                    Avisos.Mensaje("El usuario ya existe");
                }
                else
                {
                    usuarioBL.RegistrarUsuario(personal, new Usuario { Nomb_Usuario = txtUsuario.Text.Trim(), Password = txtPassword.Text });
                    // Runs after RegistrarUsuario, so the person is activated only once the
                    // account call has returned.
                    new PersonalBL().ActivarUsuario(personal.Cod_Personal);
                    txtDni.Text = txtUsuario.Text = txtPassword.Text = "";
                    Listar();
                }
            });
        }
    }
}
