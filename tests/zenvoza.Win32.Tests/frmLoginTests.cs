/*
 * Exercises the login window. Ingresar fills in the user and password and presses the button,
 * passing DialogResult.Yes and an optional callback to Dialogos.Cerrar, and returns the texts it
 * collected. A failed login must show a single warning and keep the login visible. A successful
 * login hands the opened main window to the callback, where the menu is inspected.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;
using zenvoza.Tests;

namespace zenvoza.Win32.Tests
{
    public class frmLoginTests
    {
        /// <summary>
        /// alAbrir receives the window opened by a successful login; the tests that expect failure
        /// leave it null.
        /// </summary>
        static List<string> Ingresar(frmLogin f, string usuario, string password, System.Action<Form> alAbrir = null)
        {
            Dialogos.Control<TextBox>(f, "txtUsuario").Text = usuario;
            Dialogos.Control<TextBox>(f, "txtPassword").Text = password;
            return Dialogos.Cerrar(() => Dialogos.Control<Button>(f, "btnIngresar").PerformClick(), DialogResult.Yes, alAbrir);
        }

        [Fact]
        public void SinPassword_AvisaYNoIngresa()
        {
            using (var f = new frmLogin())
            {
                f.Show();
                Assert.Equal(new[] { "Ingrese el usuario y la contraseña" }, Ingresar(f, "admin", ""));
                Assert.True(f.Visible);
            }
        }

        [Fact]
        public void PasswordErrada_NoAbrePrincipal()
        {
            using (var f = new frmLogin())
            {
                f.Show();
                Assert.Equal(new[] { "Usuario o contraseña incorrectos" }, Ingresar(f, "admin", "otra"));
                Assert.True(f.Visible);
            }
        }

        [Fact]
        public void Admin_AbrePrincipalConSuNombreYAlCerrarSesionVuelveElLogin()
        {
            using (var f = new frmLogin())
            {
                f.Show();
                // The checks run inside the callback because that is where the main window can be
                // reached. Cerrar sesión is clicked there, and its confirmation text must appear.
                var textos = Ingresar(f, "admin", "admin123", p =>
                {
                    var menu = Dialogos.Control<MenuStrip>(p, "menuStrip1");
                    Assert.True(menu.Items.Cast<ToolStripItem>().All(i => i.Available));
                    var cerrarSesion = ((ToolStripMenuItem)menu.Items["inicioToolStripMenuItem1"]).DropDownItems["cerrarSesionToolStripMenuItem"];
                    Assert.Contains("¿Esta seguro que desea cerrar sesión?", Dialogos.Cerrar(cerrarSesion.PerformClick));
                });
                // The first collected text is the main window title, which carries the name of the
                // logged-in user.
                Assert.Equal("Principal - ZENVOZA - Usuario Actual: admin", textos[0]);
                // After logging out, the login is visible again and its user box is empty.
                Assert.True(f.Visible);
                Assert.Equal("", Dialogos.Control<TextBox>(f, "txtUsuario").Text);
            }
        }

        [Fact]
        public void Vendedor_SoloVeInicioClienteYVentas()
        {
            // A unique DNI gives a fresh Vendedor staff member and a user named "v" plus that DNI,
            // so this role is not shared with other data.
            var dni = Datos.Clave();
            var personalBL = new PersonalBL();
            personalBL.RegistrarPersonal(new Personal { dni = dni, nombre = "Vera", ap_pat_per = "Cruz", ap_mat_per = "Rios", telefono = "1", direccion = "Av. 5", cargo = "Vendedor" });
            new UsuarioBL().RegistrarUsuario(personalBL.GetFromPersonalByDNI(dni), new Usuario { Nomb_Usuario = "v" + dni, Password = "clave" });
            using (var f = new frmLogin())
            {
                f.Show();
                string[] visibles = null;
                // Only Available items are collected, in menu order, while the main window is
                // open.
                Ingresar(f, "v" + dni, "clave", p => visibles = Dialogos.Control<MenuStrip>(p, "menuStrip1").Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text).ToArray());
                Assert.Equal(new[] { "Inicio", "Cliente", "Ventas" }, visibles);
                // No logout happens in this test, so the login stays hidden.
                Assert.False(f.Visible);
            }
        }
    }
}
