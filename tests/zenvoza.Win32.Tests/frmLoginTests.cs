using System.Windows.Forms;
using Xunit;

namespace zenvoza.Win32.Tests
{
    public class frmLoginTests
    {
        [Fact]
        public void SinPassword_AvisaYNoIngresa()
        {
            using (var f = new frmLogin())
            {
                f.Show();
                Dialogos.Control<TextBox>(f, "txtUsuario").Text = "admin";
                var textos = Dialogos.Cerrar(() => Dialogos.Control<Button>(f, "btnIngresar").PerformClick());
                Assert.Equal(new[] { "Ingrese el usuario y la contraseña" }, textos);
                Assert.True(f.Visible);
            }
        }
    }
}
