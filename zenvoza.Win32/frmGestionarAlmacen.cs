/*
 * Lists warehouses, lets the user add, delete and search them, and shows the products held by the
 * warehouse selected in the grid. Each data access goes through Avisos.Ejecutar, so a failing call
 * shows its message and the window stays open. Seleccionado reads the current row and is shared by
 * delete, the products grid and the product search.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarAlmacen : Form
    {
        /// <summary>
        /// Set by the caller before the window loads; only the value 1 enables Guardar and
        /// Eliminar.
        /// </summary>
        public int EstadoBotones { get; set; }

        public frmGestionarAlmacen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null when no row is current or the row is not bound to an Almacen.
        /// </summary>
        private Almacen Seleccionado()
        {
            return dgvAlmacenes.CurrentRow?.DataBoundItem as Almacen;
        }

        private void frmGestionarAlmacen_Load(object sender, EventArgs e)
        {
            btnGuardar.Enabled = EstadoBotones == 1;
            btnEliminar.Enabled = EstadoBotones == 1;
            Listar();
        }

        private void Listar()
        {
            Avisos.Ejecutar(() => MostrarAlmacenes(new AlmacenBL().GetAllFromAlmacen()));
        }

        /// <summary>
        /// The two columns are hidden after binding because the grid creates its columns when
        /// DataSource is set.
        /// </summary>
        private void MostrarAlmacenes(List<Almacen> almacenes)
        {
            dgvAlmacenes.DataSource = almacenes;
            dgvAlmacenes.Columns["PersonalId"].Visible = dgvAlmacenes.Columns["nombre_Pers"].Visible = false;
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            txtUbicacion.Text = "";
            txtDescripcion.Text = "";
        }

        /// <summary>
        /// The location is required after trimming; the description may be empty.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtUbicacion.Text.Trim() == "")
            {
                Avisos.Mensaje("Ingrese la ubicación");
                return;
            }
            Almacen almacen = new Almacen { Ubicacion = txtUbicacion.Text.Trim(), Descripcion = txtDescripcion.Text.Trim() };
            // Clearing and relisting run inside the same block, so if saving fails the typed
            // values stay in place.
            Avisos.Ejecutar(() =>
            {
                new AlmacenBL().RegistrarAlmacen(almacen);
                btnNuevo_Click(sender, e);
                Listar();
            });
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            Almacen almacen = Seleccionado();
            if (almacen == null)
            {
                Avisos.Mensaje("Seleccione un almacén");
                return;
            }
            if (MessageBox.Show("¿Desea eliminar el almacén seleccionado?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Avisos.Ejecutar(() => new AlmacenBL().EliminarAlmacen(almacen));
                // The list is reloaded even when the delete raised an error.
                Listar();
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            string texto = txtBuscar.Text.Trim();
            int codigo;
            // A whole number searches by code; any other text, including an empty box, searches by
            // location.
            if (int.TryParse(texto, out codigo))
                Avisos.Ejecutar(() => MostrarAlmacenes(new AlmacenBL().GetAllFromAlmacenByCodigo(codigo)));
            else
                Avisos.Ejecutar(() => MostrarAlmacenes(new AlmacenBL().GetFromAlmacenByUbic(texto)));
        }

        /// <summary>
        /// With no selection the products grid is emptied; otherwise it shows the selected
        /// warehouse's products.
        /// </summary>
        private void dgvAlmacenes_SelectionChanged(object sender, EventArgs e)
        {
            Almacen almacen = Seleccionado();
            if (almacen == null)
                dgvProductos.DataSource = null;
            else
                Avisos.Ejecutar(() => dgvProductos.DataSource = new DetalleAlmacenBL().GetProductosFromAlmacen(almacen.ID_Almacen));
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            Almacen almacen = Seleccionado();
            if (almacen == null)
            {
                Avisos.Mensaje("Seleccione un almacén");
                return;
            }
            // Filters by the trimmed name, only inside the selected warehouse.
            Avisos.Ejecutar(() => dgvProductos.DataSource = new DetalleAlmacenBL().GetProductosFromAlmacenByNombre(txtBuscarProducto.Text.Trim(), almacen.ID_Almacen));
        }
    }
}
