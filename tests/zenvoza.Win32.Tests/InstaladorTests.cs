/*
 * Runs the installer custom action with a random database name and answers its dialogs with OK. It
 * then opens the new database, expects exactly one row in Usuario and drops the database.
 */
using System.Collections;
using System.Configuration.Install;
using System.Data.SqlClient;
using System.Windows.Forms;
using DBCustomAction;
using Xunit;
using zenvoza.Tests;

namespace zenvoza.Win32.Tests
{
    /// <summary>El instalador (DBCustomAction) crea y llena la base que le dice "dbname", abierta al login del programa.</summary>
    public class InstaladorTests
    {
        [Fact]
        public void Install_CreaLaBaseDeDbnameConSusTablasYElAdmin()
        {
            string nombre = "ZENVOZA_" + Datos.Clave();
            var instalador = new VbDeployInstaller { Context = new InstallContext() };
            instalador.Context.Parameters["dbname"] = nombre;

            // The empty list asserts that the installer opened no message box or modal window
            // while it ran.
            Assert.Empty(Dialogos.Cerrar(() => instalador.Install(new Hashtable()), DialogResult.OK));

            using (var cnx = new SqlConnection("Data Source=127.0.0.1;User ID=zenvoza;Password=zenvoza;Initial Catalog=" + nombre))
            {
                cnx.Open();
                // ExecuteScalar returns a boxed int, which Assert.Equal compares with 1.
                Assert.Equal(1, new SqlCommand("SELECT COUNT(*) FROM Usuario", cnx).ExecuteScalar());
                new SqlCommand("DROP DATABASE " + nombre, cnx).ExecuteNonQuery();
            }
        }
    }
}
