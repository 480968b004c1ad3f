/*
 * Fills the warehouse form in new mode and saves. It then searches by the saved location and
 * checks the grid's single row and the hidden staff columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using zenvoza.Entities;
using zenvoza.Tests;

namespace zenvoza.Win32.Tests
{
    public class frmGestionarAlmacenTests
    {
        [Fact]
        public void Guardar_RegistraAlmacenYBuscarLoEncuentra()
        {
            var ubicacion = "Alm " + Datos.Clave();
            using (var f = new frmGestionarAlmacen())
            {
                // EstadoBotones is set to 1 before Show, as the other form tests do before saving.
                f.EstadoBotones = 1;
                f.Show();
                Dialogos.Control<TextBox>(f, "txtUbicacion").Text = ubicacion;
                Dialogos.Control<TextBox>(f, "txtDescripcion").Text = "Prueba";
                // The empty list means saving opened no message box or dialog.
                Assert.Empty(Dialogos.Cerrar(() => Dialogos.Control<Button>(f, "btnGuardar").PerformClick()));

                Dialogos.Control<TextBox>(f, "txtBuscar").Text = ubicacion;
                Dialogos.Control<Button>(f, "btnBuscar").PerformClick();

                // After the search, both the staff id column and the staff name column must be
                // hidden.
                Assert.False(Dialogos.Control<DataGridView>(f, "dgvAlmacenes").Columns["PersonalId"].Visible || Dialogos.Control<DataGridView>(f, "dgvAlmacenes").Columns["nombre_Pers"].Visible);
                // The unique location from Datos.Clave lets Single pick exactly the new row out of
                // the List<Almacen> bound to the grid.
                var almacen = ((List<Almacen>)Dialogos.Control<DataGridView>(f, "dgvAlmacenes").DataSource).Single();
                Assert.Equal(new[] { ubicacion, "Prueba" }, new[] { almacen.Ubicacion, almacen.Descripcion });
            }
        }
    }
}
