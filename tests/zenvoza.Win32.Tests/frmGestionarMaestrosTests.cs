/*
 * Drives the client, staff, supplier and category forms through save, search and delete. Shared
 * helpers type into named controls, click a button while closing any dialog it opens, and read the
 * grid's bound list. One random eight-digit string s, shared by the whole class, makes the names
 * and DNI/RUC values unique. Dialogos.Cerrar answers delete confirmations with its default Yes, so
 * deletion goes ahead, and the business layer then confirms that the row is gone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using zenvoza.BussinesLogic;
using zenvoza.Entities;

namespace zenvoza.Win32.Tests
{
    public class frmGestionarMaestrosTests
    {
        /// <summary>
        /// Random.Next(10000000, 99999999) gives an eight-digit number such as 40213377; because
        /// the field is static, every test in the class uses the same value.
        /// </summary>
        static readonly string s = new Random().Next(10000000, 99999999).ToString();

        /// <summary>
        /// Campos are pairs of control name and text, so ("txtNombre", "Ana") sets txtNombre.Text
        /// to "Ana"; the loop steps by two and reads campos[i + 1].
        /// </summary>
        static void Escribir(Form f, params string[] campos)
        {
            for (int i = 0; i < campos.Length; i += 2)
                Dialogos.Control<Control>(f, campos[i]).Text = campos[i + 1];
        }

        static List<string> Pulsar(Form f, string boton)
        {
            // Returns the texts of every modal window the click opened, each answered with Yes.
            return Dialogos.Cerrar(() => Dialogos.Control<Button>(f, boton).PerformClick());
        }

        static List<T> Filas<T>(Form f, string grilla)
        {
            // The direct cast throws if the grid is bound to anything other than a List<T>.
            return (List<T>)Dialogos.Control<DataGridView>(f, grilla).DataSource;
        }

        [Fact]
        public void Cliente_GuardaBuscaYElimina()
        {
            using (var f = new frmGestionarCliente { estadoBotones = 1 })
            {
                // Show runs inside Cerrar so that any dialog opened on load is closed, and Empty
                // asserts that none appeared.
                Assert.Empty(Dialogos.Cerrar(f.Show));
                // Combo boxes such as cboTipo get their value through Text, the same way as the
                // text boxes.
                Escribir(f, "txtRazonSocial", "Cli" + s, "txtApPaterno", "Paz", "txtApMaterno", "Ruiz", "txtDniRuc", s,
                    "cboTipo", "Juridica", "txtTelefono", "999", "txtDireccion", "Av. Sol 1");
                Assert.Empty(Pulsar(f, "btnGuardar"));
                Assert.Contains(Filas<Cliente>(f, "dgvClientes"), c => c.DNI_RUC == s);
                Escribir(f, "txtRazonSocial", "Cli" + s);
                Pulsar(f, "btnBuscar");
                var cliente = Assert.Single(Filas<Cliente>(f, "dgvClientes"));
                // The grid's razon_social holds the name with both surnames appended: "Cli" + s +
                // " Paz Ruiz".
                Assert.Equal("Cli" + s + " Paz Ruiz", cliente.razon_social);
                Assert.Equal("Juridica", cliente.tipo);
                // The confirmation question is the only dialog; answering Yes lets the deletion
                // run, which ClienteBL then confirms.
                Assert.Equal(new[] { "¿Desea eliminar el cliente seleccionado?" }, Pulsar(f, "btnEliminar"));
                Assert.Empty(new ClienteBL().GetFromClienteByDescripcion("Cli" + s));
            }
        }

        [Fact]
        public void Cliente_SinRazonSocial_NoGuarda()
        {
            using (var f = new frmGestionarCliente { estadoBotones = 1 })
            {
                Dialogos.Cerrar(f.Show);
                // With txtRazonSocial left empty the form refuses with a message; s + "x" keeps
                // this DNI/RUC apart from the one the other client test saves.
                Escribir(f, "txtApPaterno", "Paz", "txtDniRuc", s + "x");
                Assert.Equal(new[] { "Ingrese la razón social y el DNI/RUC" }, Pulsar(f, "btnGuardar"));
                Assert.DoesNotContain(new ClienteBL().GetAllFromCliente(), c => c.DNI_RUC == s + "x");
            }
        }

        [Fact]
        public void Personal_GuardaBuscaPorDniYElimina()
        {
            using (var f = new frmGestionarPersonal { estadoBotones = 1 })
            {
                Assert.Empty(Dialogos.Cerrar(f.Show));
                Escribir(f, "txtDni", s, "txtNombre", "Ana", "txtApPaterno", "Paz", "txtApMaterno", "Ruiz",
                    "txtTelefono", "999", "txtDireccion", "Av. Sol 1", "cboCargo", "Almacenero");
                Assert.Empty(Pulsar(f, "btnGuardar"));
                Escribir(f, "txtDni", s);
                Pulsar(f, "btnBuscar");
                var personal = Assert.Single(Filas<Personal>(f, "dgvPersonal"));
                // In the staff grid, nombre holds the full name "Ana Paz Ruiz", not just the given
                // name.
                Assert.Equal("Ana Paz Ruiz", personal.nombre);
                Assert.Equal("Almacenero", personal.cargo);
                Assert.Equal(new[] { "¿Desea eliminar el personal seleccionado?" }, Pulsar(f, "btnEliminar"));
                // After deletion, the DNI lookup returns null rather than an empty list.
                Assert.Null(new PersonalBL().GetFromPersonalByDNI(s));
            }
        }

        [Fact]
        public void Proveedor_GuardaBuscaYElimina()
        {
            using (var f = new frmGestionarProveedor { estadoBotones = 1 })
            {
                Assert.Empty(Dialogos.Cerrar(f.Show));
                // The RUC is "20" followed by s, which is checked after the search.
                Escribir(f, "txtRazonSocial", "Prov" + s, "txtRuc", "20" + s, "txtTelefono", "999", "txtDescripcion", "Ferreteria");
                Assert.Empty(Pulsar(f, "btnGuardar"));
                Escribir(f, "txtRazonSocial", "Prov" + s);
                Pulsar(f, "btnBuscar");
                Assert.Equal("20" + s, Assert.Single(Filas<Proveedor>(f, "dgvProveedores")).RUC);
                // The supplier id column must be hidden in the grid.
                Assert.False(Dialogos.Control<DataGridView>(f, "dgvProveedores").Columns["id_Proveedor"].Visible);
                Assert.Equal(new[] { "¿Desea eliminar el proveedor seleccionado?" }, Pulsar(f, "btnEliminar"));
                Assert.Empty(new ProveedorBL().GetFromProveedorByNombre("Prov" + s));
            }
        }

        [Fact]
        public void Categoria_GuardaBuscaYElimina()
        {
            // Unlike the other forms, the category form gets no estadoBotones before Show.
            using (var f = new frmGestionarCategoria())
            {
                Assert.Empty(Dialogos.Cerrar(f.Show));
                Escribir(f, "txtNombre", "Cat" + s, "txtDescripcion", "Tornillos");
                Assert.Empty(Pulsar(f, "btnGuardar"));
                Escribir(f, "txtNombre", "Cat" + s);
                Pulsar(f, "btnBuscar");
                Assert.Equal("Tornillos", Assert.Single(Filas<Categoria>(f, "dgvCategorias")).Descripcion);
                Assert.Equal(new[] { "¿Desea eliminar la categoría seleccionada?" }, Pulsar(f, "btnEliminar"));
                Assert.Empty(new CategoriaBL().GetFromCategoriaByNombre("Cat" + s));
            }
        }
    }
}
