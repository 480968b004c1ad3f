/*
 * Tests the user form and the menu entry that opens it. It registers a user for a staff member
 * found by DNI and rejects a second registration under the same user name. It also checks that the
 * main window's menu opens the user form as exactly one MDI child.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;
using zenvoza.Tests;

namespace zenvoza.Win32.Tests
{
    public class frmGestionarUsuarioTests
    {
        [Fact]
        public void Registrar_DaUsuarioAlPersonalYRechazaUnNombreTomado()
        {
            var dni = Datos.Clave();
            // A second person with DNI "7" + dni exists as well; the grid check below requires the
            // user to be bound to the exact DNI dni.
            new PersonalBL().RegistrarPersonal(new Personal { dni = "7" + dni, nombre = "Otro", ap_pat_per = "Ruiz", ap_mat_per = "Paz", telefono = "1", direccion = "Calle 1", cargo = "Vendedor" });
            new PersonalBL().RegistrarPersonal(new Personal { dni = dni, nombre = "Ana", ap_pat_per = "Ruiz", ap_mat_per = "Paz", telefono = "1", direccion = "Calle 1", cargo = "Vendedor" });
            using (var f = new frmGestionarUsuario())
            {
                f.Show();
                // txtDni is read-only for the person using the form, yet the test sets its Text
                // from code.
                Assert.True(Dialogos.Control<TextBox>(f, "txtDni").ReadOnly);
                // Both attempts use the same inputs, so the second one must hit the duplicate user
                // name check.
                Action registrar = () =>
                {
                    Dialogos.Control<TextBox>(f, "txtDni").Text = dni;
                    Dialogos.Control<TextBox>(f, "txtUsuario").Text = "u" + dni;
                    Dialogos.Control<TextBox>(f, "txtPassword").Text = "clave";
                    Dialogos.Control<Button>(f, "btnRegistrar").PerformClick();
                };

                // The first registration opens no dialog, and the new user appears in the grid
                // with the person's DNI.
                Assert.Empty(Dialogos.Cerrar(registrar));
                Assert.Contains((List<Usuario>)Dialogos.Control<DataGridView>(f, "dgvUsuarios").DataSource, u => u.Nomb_Usuario == "u" + dni && u.DNI == dni);

                // The second attempt opens exactly one message, which Cerrar returns.
                Assert.Equal(new[] { "El usuario ya existe" }, Dialogos.Cerrar(registrar));
            }
        }

        [Fact]
        public void MenuGestionarUsuarios_AbreUnaSolaVentana()
        {
            // The main window receives admin's user list before it is shown.
            using (var p = new frmPrincipal { UsuarioActual = new UsuarioBL().ConsultarUsuario("admin", "admin123") })
            {
                p.Show();
                var personal = (ToolStripMenuItem)Dialogos.Control<MenuStrip>(p, "menuStrip1").Items["personalToolStripMenuItem"];
                personal.DropDownItems["gestionarUsuariosToolStripMenuItem"].PerformClick();
                // A single click on the menu item leaves exactly one MDI child, of type
                // frmGestionarUsuario.
                Assert.IsType<frmGestionarUsuario>(Assert.Single(p.MdiChildren));
            }
        }
    }
}
