/*
 * Maintains products for a form, using Categoria, Proveedor and Almacen lists as lookups. Load
 * sets each combo's display property before binding its BL data, then fills the grid. Saving first
 * inserts the product, then reads back the latest product's Id_Producto and links that id to the
 * chosen warehouse. The grid can show the full list, a name search or one warehouse's products,
 * and each of these replaces the DataSource. Like the personnel form, the public estadoBotones
 * field controls Guardar and Eliminar and must be set before Load.
 */
using System;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmGestionarProducto : Form
    {
        public int estadoBotones;

        public frmGestionarProducto()
        {
            InitializeComponent();
        }

        private void frmGestionarProducto_Load(object sender, EventArgs e)
        {
            btnGuardar.Enabled = estadoBotones == 1;
            btnEliminar.Enabled = estadoBotones == 1;
            // Display members are set before the DataSource assignments below, so the combos show
            // these properties as soon as they are bound.
            cboCategoria.DisplayMember = "Nombre";
            cboProveedor.DisplayMember = "razon_social";
            cboAlmacen.DisplayMember = "Ubicacion";
            Avisos.Ejecutar(() =>
            {
                cboCategoria.DataSource = new CategoriaBL().GetAllFromCategoria();
                cboProveedor.DataSource = new ProveedorBL().GetAllFromProveedor();
                cboAlmacen.DataSource = new AlmacenBL().GetAllFromAlmacen();
            });
            Listar();
        }

        private void Listar()
        {
            Avisos.Ejecutar(() => dgvProductos.DataSource = new ProductoBL().GetAllFromProducto());
        }

        /// <summary>
        /// Clears only the four text boxes. Combo selections and the grid stay as they are.
        /// </summary>
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            txtCodigo.Text = "";
            txtNombre.Text = "";
            txtPrecio.Text = "";
            txtStock.Text = "";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            decimal precio;
            int stock;
            // Parsing uses the current culture. For example, stock "3.0" fails int.TryParse and
            // blocks the save, while precio "12" parses as 12.
            if (txtCodigo.Text.Trim() == "" || txtNombre.Text.Trim() == "" || !decimal.TryParse(txtPrecio.Text, out precio) || !int.TryParse(txtStock.Text, out stock)
                || cboCategoria.SelectedItem == null || cboProveedor.SelectedItem == null || cboAlmacen.SelectedItem == null)
            {
                Avisos.Mensaje("Ingrese código, nombre, precio y stock (entero) y elija categoría, proveedor y almacén");
                return;
            }
            Producto producto = new Producto { Cod_Producto = txtCodigo.Text.Trim(), Nombre = txtNombre.Text.Trim(), Precio = precio, Stock = stock };
            producto.Categoria = (Categoria)cboCategoria.SelectedItem;
            producto.Proveedor = (Proveedor)cboProveedor.SelectedItem;
            // The warehouse is not part of Producto. It is passed on separately to the detail
            // registration.
            Almacen almacen = (Almacen)cboAlmacen.SelectedItem;
            Avisos.Ejecutar(() =>
            {
                ProductoBL productoBL = new ProductoBL();
                productoBL.RegistrarProducto(producto);
                // The new product's id is read as element 0 of RetornarUltimoProducto right after
                // the insert. The warehouse link therefore depends on this call coming after
                // RegistrarProducto.
                int id = productoBL.RetornarUltimoProducto()[0].Id_Producto;
                new DetalleAlmacenBL().RegistrarNuevoProductoEnAlmacen(producto, almacen, id);
                btnNuevo_Click(sender, e);
                Listar();
            });
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (dgvProductos.CurrentRow == null)
            {
                Avisos.Mensaje("Seleccione un producto");
                return;
            }
            // The selected product is captured before the dialog, so the confirmed row is the one
            // deleted.
            Producto producto = (Producto)dgvProductos.CurrentRow.DataBoundItem;
            if (MessageBox.Show("¿Desea eliminar el producto seleccionado?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Avisos.Ejecutar(() => new ProductoBL().EliminarProducto(producto));
                // The list is refreshed outside the Ejecutar action, after it returns.
                Listar();
            }
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Avisos.Ejecutar(() => dgvProductos.DataSource = new ProductoBL().GetFromProductoByNombre(txtBuscar.Text.Trim()));
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // The "as" cast yields null when nothing is selected, which triggers the message
            // instead of a cast exception.
            Almacen almacen = cboAlmacen.SelectedItem as Almacen;
            if (almacen == null)
            {
                Avisos.Mensaje("Seleccione un almacén");
                return;
            }
            Avisos.Ejecutar(() => dgvProductos.DataSource = new ProductoBL().GetFromProductoByIdAlmacen(almacen.ID_Almacen));
        }
    }
}
