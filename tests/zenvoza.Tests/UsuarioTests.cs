/*
 * Exercises UsuarioBL and PersonalBL against the database. One test logs in with the seeded admin
 * account and checks that a wrong password fails. The other takes a new staff member from having
 * no user, through creating and activating a user, to deleting that user again. It uses a key from
 * Datos.Clave both as the DNI and inside the user name.
 */
using System.Linq;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;

namespace zenvoza.Tests
{
    public class UsuarioTests
    {
        [Fact]
        public void Login_AdminSembradoEntraYConPasswordErradaNo()
        {
            var bl = new UsuarioBL();
            // Single() fails the test if the seeded credentials match no row or more than one row.
            var admin = bl.ConsultarUsuario("admin", "admin123").Single();
            Assert.Equal("Administrador", admin.Cargo);
            // A wrong password gives an empty result rather than an exception.
            Assert.Empty(bl.ConsultarUsuario("admin", "otra"));
        }

        [Fact]
        public void Usuario_SeCreaParaPersonalSinUsuarioSeActivaYSeElimina()
        {
            var usuarios = new UsuarioBL();
            var personalBL = new PersonalBL();
            var dni = Datos.Clave();
            personalBL.RegistrarPersonal(new Personal { dni = dni, nombre = "Eva", ap_pat_per = "Soto", ap_mat_per = "Lima", telefono = "1", direccion = "Calle 3", cargo = "Almacenero" });
            var personal = personalBL.GetFromPersonalByDNI(dni);
            Assert.Contains(personalBL.RetornarPersonalSinUsuario(), p => p.dni == dni);
            // Before any user exists, the search for staff not yet activated finds exactly this
            // person by DNI.
            Assert.Single(personalBL.GetFromPersonalByDescNoAct(dni));

            var nombre = "u" + dni;
            Assert.Empty(usuarios.ValidarUsuario(nombre));
            usuarios.RegistrarUsuario(personal, new Usuario { Nomb_Usuario = nombre, Password = "clave" });
            // The test makes both calls, registering the user and then activating the staff
            // record, before it checks that the person has left the no-user list and the
            // not-activated list.
            personalBL.ActivarUsuario(personal.Cod_Personal);

            var usuario = usuarios.ConsultarUsuario(nombre, "clave").Single();
            // The login row carries staff data: Nombre_Pers is the given name and both surnames
            // joined by spaces, here "Eva Soto Lima".
            Assert.Equal(new object[] { personal.Cod_Personal, "Almacenero", dni, "Eva Soto Lima" }, new object[] { usuario.Cod_Personal, usuario.Cargo, usuario.DNI, usuario.Nombre_Pers });
            Assert.Single(usuarios.ValidarUsuario(nombre));
            Assert.Single(usuarios.GetAllFromUsuarioByNombre(nombre));
            Assert.DoesNotContain(personalBL.RetornarPersonalSinUsuario(), p => p.dni == dni);
            Assert.Empty(personalBL.GetFromPersonalByDescNoAct(dni));

            // Deletion goes by Cod_Personal, not by user name, and afterwards the person is back
            // among staff without a user.
            usuarios.EliminarUsuario(personal.Cod_Personal);
            Assert.Empty(usuarios.ValidarUsuario(nombre));
            Assert.Contains(personalBL.RetornarPersonalSinUsuario(), p => p.dni == dni);
        }
    }
}
