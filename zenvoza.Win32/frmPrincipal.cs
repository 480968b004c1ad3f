/*
 * Acts as the main MDI window: each submenu Click handler creates a new child form, makes this
 * form its MdiParent and shows it, with some handlers first setting estadoBotones to 1 or handing
 * over UsuarioActual. The Load handler reads the first element of UsuarioActual to extend the
 * title and to hide whole top-level menus by that user's Cargo, so UsuarioActual must be set
 * before the form is shown. A null list or an empty list makes ElementAt throw there. Logging out
 * sets Estado to 1 before closing, while Salir closes without touching Estado, so that value is
 * the only thing telling the two exits apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmPrincipal : Form
    {
        public frmPrincipal()
        {
            // Builds the menu tree and wires the handlers; it does not set UsuarioActual or
            // Estado, so the caller has to set them after construction.
            InitializeComponent();
        }

        private void salirToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Only a Yes answer closes the form; No leaves everything as it was.
            if (MessageBox.Show("¿Esta seguro que desea salir cerrando su sesión?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {                
                this.Close();
            }
        }

      

        

        /// <summary>
        /// A new child is created on every click, so clicking twice opens two independent windows
        /// rather than focusing the existing one.
        /// </summary>
        private void gestionarClienteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmGestionarCliente f = new frmGestionarCliente();
            // The button mode is set before Show so the child can use it while loading; 1 is the
            // value used by every handler here that sets it.
            f.estadoBotones = 1;
            f.MdiParent = this;
            f.Show();
        }

        /// <summary>
        /// Handlers pass this same list reference to child forms, so they all see one shared list
        /// rather than copies; this form reads only element 0.
        /// </summary>
        public List<Usuario> UsuarioActual
        {
            get { return usuarioActual; }
            set { usuarioActual = value; }
        }

        /// <summary>
        /// Defaults to 0; only cerrarSesionToolStripMenuItem_Click_1 changes it here, setting it to
        /// 1.
        /// </summary>
        public int Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        private void gestionarPersonalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGestionarPersonal f = new frmGestionarPersonal();
            f.estadoBotones = 1;
            f.MdiParent = this;
            f.Show();
        }

        private void gestionarProveedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGestionarProveedor f = new frmGestionarProveedor();
            f.estadoBotones = 1;
            f.MdiParent = this;
            f.Show();
        }

        private void gestionarVentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGestionarVenta f = new frmGestionarVenta();
            f.MdiParent = this;
            // Venta, Pedido and Ingreso de Productos are the only children that receive the
            // logged-in user; the others open without it.
            f.UsuarioActual = UsuarioActual;
            
            f.Show();
        }

        private void gestionarproductoToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmGestionarProducto f = new frmGestionarProducto();
            f.estadoBotones = 1;
            f.MdiParent = this;
            f.Show();
        }

        private void gestionarCategoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGestionarCategoria f = new frmGestionarCategoria();
            f.MdiParent = this;
            f.Show();
        }

        private void gestionarpedidotoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmGestionarPedido f = new frmGestionarPedido();
            f.MdiParent = this;
            f.UsuarioActual = UsuarioActual;
            f.estadoBotones = 1;
            f.Show();
        }

        private void gestionarAlmacenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmGestionarAlmacen f = new frmGestionarAlmacen();
            f.MdiParent = this;
            f.EstadoBotones = 1;
            f.Show();
        }

        private void ingresoDeProductosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmIngresoProdAlmacen f = new frmIngresoProdAlmacen();
             f.MdiParent = this;
             f.estadoBotones = 1;
             f.UsuarioActual = UsuarioActual;
             f.Show();
        }

        private void historicoTransferenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMostrarHistoricoTransf f = new frmMostrarHistoricoTransf();
            f.MdiParent = this;
            f.Show();
        }

        private void historicoDeAltaYBajaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMostrarHistoricoAB f = new frmMostrarHistoricoAB();
            f.MdiParent = this;
            f.Show();
        }

        private void frmPrincipal_Load(object sender, EventArgs e)
        {

            frmLogin f = new frmLogin();
            f.Close();
            // Example: with Nomb_Usuario "admin", the title becomes "Principal - ZENVOZA - Usuario
            // Actual: admin".
            Text = Text + " - Usuario Actual: " + UsuarioActual.ElementAt(0).Nomb_Usuario;

            //HABILITANDO LOS ITEMS DEL MENU DE ACUERDO AL USUARIO QUE ACCEDE AL SISTEMA
            if (UsuarioActual.ElementAt(0).Cargo.Trim() == "Vendedor")
            {
                // A Vendedor keeps only the Inicio, Cliente and Ventas menus; hiding the top-level
                // item also hides every entry beneath it.
                personalToolStripMenuItem.Visible = false;
                proveedorToolStripMenuItem.Visible = false;
                productoToolStripMenuItem1.Visible = false;
                pedidosToolStripMenuItem.Visible = false;
            
            }else if (UsuarioActual.ElementAt(0).Cargo.Trim() == "Almacenero" || UsuarioActual.ElementAt(0).Cargo.Trim() == "Despachador")
            {
                // Almacenero and Despachador keep Inicio, Producto and Pedidos. The comparison is
                // exact and case-sensitive after trimming, so any other Cargo, or a different
                // spelling, leaves every menu visible.
                clienteToolStripMenuItem1.Visible = false;
                personalToolStripMenuItem.Visible = false;
                proveedorToolStripMenuItem.Visible = false;
                ventasToolStripMenuItem.Visible = false;
            }
        }

        private void historicoDeIngresoDePedidosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmMostrarHistoricoIngresoPedido f = new frmMostrarHistoricoIngresoPedido();
            f.MdiParent = this;
            f.Show();
        }

        private void cerrarSesionToolStripMenuItem_Click_1(object sender, EventArgs e)
        { 
            if (MessageBox.Show("¿Esta seguro que desea cerrar sesión?", "ALERTA", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Estado has to be set before Close, because once Close completes the code that
                // reads it can run.
                Estado = 1;
                Close();
                
            }
        }

        private void gestionarUsuariosToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            frmGestionarUsuario f = new frmGestionarUsuario();
            f.MdiParent = this;
            f.Show();
        }

        private void reporteClienteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void reporteAlmacenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Report windows get neither the user nor a button mode; they only need the MDI
            // parent.
            frmReporteAlmacen f = new frmReporteAlmacen();
            f.MdiParent = this;
            f.Show();
        }

        private void rEPORTESCLIENTESToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReporteCliente f = new frmReporteCliente();
            f.MdiParent = this;
            f.Show();
        }

        private void reportesDePersonalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportePersonal f = new frmReportePersonal();
            f.MdiParent = this;
            f.Show();
        }

        private void reporteDeProductoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReporteProducto f = new frmReporteProducto();
            f.MdiParent = this;
            f.Show();
        }

        private void reportesDeProveedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReporteProveedor f = new frmReporteProveedor();
            f.MdiParent = this;
            f.Show();
        }

        private void reporteHistoricoTransferenciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReporteHistoricoTransferencia f = new frmReporteHistoricoTransferencia();
            f.MdiParent = this;
            f.Show();
        }

        private void reporteDeAltaYBajaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReporteHistoricoAltaBaja f = new frmReporteHistoricoAltaBaja();
            f.MdiParent = this;
            f.Show();
        }

        private void reporteDeHistoricoIngresoDePedidosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReporteHistoricoIngresoPedido f = new frmReporteHistoricoIngresoPedido();
            f.MdiParent = this;
            f.Show();
        }

        private void reporteHistoricoDeVentaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReporteVenta f = new frmReporteVenta();
            f.MdiParent = this;
            f.Show();
        }

        private void reportePedidoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmReportePedido f = new frmReportePedido();
            f.MdiParent = this;
            f.Show();
        }
}
}
