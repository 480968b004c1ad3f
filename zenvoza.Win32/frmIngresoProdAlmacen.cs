/*
 * Handles three kinds of stock movement for the warehouse chosen in cboAlmacen: entering a pending
 * order into it, transferring a quantity to another warehouse, and registering an "alta" or "baja"
 * of stock. Each movement also writes a history record tagged with the current user. Selecting a
 * warehouse loads the product and destination lists that the transfer and alta/baja handlers read.
 * Selecting a row in the order grid fills the detail grid. Every data call runs inside Ejecutar,
 * so a failure becomes a message and the form stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using zenvoza.Entities;
using zenvoza.BussinesLogic;

namespace zenvoza.Win32
{
    public partial class frmIngresoProdAlmacen : Form
    {
        /// <summary>
        /// Set by the caller before the form loads. Only the value 1 enables the three action
        /// buttons; any other value leaves them disabled.
        /// </summary>
        public int estadoBotones;
        /// <summary>
        /// Element 0 is recorded as the user on every history entry, so the caller must supply a
        /// non-empty list.
        /// </summary>
        public List<Usuario> UsuarioActual;

        public frmIngresoProdAlmacen()
        {
            InitializeComponent();
        }

        private void frmIngresoProdAlmacen_Load(object sender, EventArgs e)
        {
            btnIngresar.Enabled = btnTransferir.Enabled = btnRegistrar.Enabled = estadoBotones == 1;
            // Assumes the document-type combo has at least one item; with none, setting index 0
            // throws.
            cboTipoDoc.SelectedIndex = 0;
            Ejecutar(() =>
            {
                // Binding the warehouse list usually selects its first item, which fires
                // cboAlmacen_SelectedIndexChanged and fills the product and destination combos.
                cboAlmacen.DataSource = new AlmacenBL().GetAllFromAlmacen();
                dgvPedidos.DataSource = new PedidoBL().RetornarPedidoNoIngresado();
            });
        }

        private void cboAlmacen_SelectedIndexChanged(object sender, EventArgs e)
        {
            Almacen almacen = cboAlmacen.SelectedItem as Almacen;
            if (almacen != null) Ejecutar(() =>
            {
                var productos = new ProductoBL().GetFromProductoByIdAlmacen(almacen.ID_Almacen);
                cboProducto.DataSource = productos;
                // A separate list copy gives cboProductoAB its own binding position, so picking a
                // product for alta/baja does not move the transfer combo's selection.
                cboProductoAB.DataSource = new List<Producto>(productos);
                cboDestino.DataSource = new AlmacenBL().RetornarAlmacenesOrigen(almacen.ID_Almacen, almacen.Ubicacion);
            });
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            string nombre = txtPersonal.Text.Trim();
            // A blank name searches by the date range; any text searches by name and ignores the
            // dates.
            Ejecutar(() => dgvPedidos.DataSource = nombre == "" ? new PedidoBL().RetornarPedidoNoIngresadoByFechas(dtpInicio.Value, dtpFin.Value) : new PedidoBL().RetornarPedidoNoIngresadoByNombPers(nombre));
        }

        private void dgvPedidos_SelectionChanged(object sender, EventArgs e)
        {
            Pedido pedido = PedidoActual();
            // With no current order, the detail grid is cleared instead of queried.
            Ejecutar(() => dgvDetalle.DataSource = pedido == null ? null : new EnlazarPedidoyDetalle().RetornarProductos(pedido.Id));
        }

        private void btnIngresar_Click(object sender, EventArgs e)
        {
            Almacen almacen = cboAlmacen.SelectedItem as Almacen;
            Pedido pedido = PedidoActual();
            if (almacen == null || pedido == null || txtNumDoc.Text.Trim() == "")
            {
                Avisos.Mensaje("Seleccione el pedido e ingrese el número de documento");
                return;
            }
            Ejecutar(() =>
            {
                var enlazar = new EnlazarPedidoyDetalle();
                // Stores the order's product lines in the warehouse, then marks the order as
                // entered and logs it. Finally the pending list is reloaded, so the order drops
                // out of the grid.
                enlazar.RegistrarDetallePedido(enlazar.RetornarProductos(pedido.Id), almacen.ID_Almacen, almacen.Ubicacion);
                new PedidoBL().IngresarPedido(pedido.Id);
                new HistoricoIngresoPedidoBL().RegistrarHistorico(new Historico_IngPedido { Pedido = pedido, Almacen = almacen, Usuario = UsuarioActual[0], Num_Doc = txtNumDoc.Text.Trim(), Tipo_Doc = cboTipoDoc.Text });
                dgvPedidos.DataSource = new PedidoBL().RetornarPedidoNoIngresado();
            });
            // Re-runs the warehouse handler to reload products and destinations; it ignores its
            // arguments, and it runs even if the block above failed.
            cboAlmacen_SelectedIndexChanged(null, null);
        }

        private void btnTransferir_Click(object sender, EventArgs e)
        {
            Almacen origen = cboAlmacen.SelectedItem as Almacen, destino = cboDestino.SelectedItem as Almacen;
            Producto producto = cboProducto.SelectedItem as Producto;
            int cantidad;
            if (origen == null || destino == null || producto == null || !int.TryParse(txtCantidad.Text, out cantidad) || cantidad <= 0 || txtMotivo.Text.Trim() == "")
            {
                Avisos.Mensaje("Seleccione producto y destino; ingrese cantidad y motivo");
                return;
            }
            Ejecutar(() =>
            {
                var bl = new DetalleAlmacenBL();
                // Checks against the origin's Stock_B. This return leaves only the lambda, so
                // nothing is changed when the stock is too low.
                if (cantidad > bl.Retornar_Stock_B(origen.ID_Almacen, producto.Id_Producto))
                {
                    Avisos.Mensaje("La cantidad supera el stock disponible");
                    return;
                }
                // Stock is taken from the origin first, then added to the destination as a new
                // DetalleAlmacen carrying only the moved quantity.
                bl.ReducirStock(producto.Id_Producto, origen.ID_Almacen, cantidad);
                bl.RegistrarIngresoStock(new DetalleAlmacen { Almacen = destino, Stock_B = cantidad }, producto);
                new HistoricoBL().RegistrarHistorico(new Historico { Almacen_Or = origen, Almacen_Des = destino, Producto = producto, Cantidad = cantidad, Motivo = txtMotivo.Text.Trim(), Usuario = UsuarioActual[0] });
                txtCantidad.Text = txtMotivo.Text = "";
            });
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            Almacen almacen = cboAlmacen.SelectedItem as Almacen;
            Producto producto = cboProductoAB.SelectedItem as Producto;
            int cantidad;
            if (almacen == null || producto == null || !int.TryParse(txtCantidadAB.Text, out cantidad) || cantidad <= 0 || txtMotivoAB.Text.Trim() == "")
            {
                Avisos.Mensaje("Seleccione el producto; ingrese cantidad y motivo");
                return;
            }
            // Read before the lambda so the same alta/baja choice drives the stock check, the
            // update code and the history label.
            bool alta = rbAlta.Checked;
            Ejecutar(() =>
            {
                var bl = new DetalleAlmacenBL();
                // Alta is limited by Retornar_Stock and baja by Retornar_Stock_B. For example, an
                // alta of 5 against a Retornar_Stock of 3 is rejected.
                if (cantidad > (alta ? bl.Retornar_Stock(almacen.ID_Almacen, producto.Id_Producto) : bl.Retornar_Stock_B(almacen.ID_Almacen, producto.Id_Producto)))
                {
                    Avisos.Mensaje("La cantidad supera el stock disponible");
                    return;
                }
                // Movement code 1 means alta, 2 means baja.
                bl.ActualizarStockDetalleAlmacen(alta ? 1 : 2, cantidad, almacen.ID_Almacen, producto.Id_Producto);
                new HistoricoABBL().RegistrarHistoricoAB(new HistoricoAB { Almacen_Or = almacen, Producto = producto, Cantidad = cantidad, Movimiento = alta ? "Alta" : "Baja", Motivo = txtMotivoAB.Text.Trim(), Usuario = UsuarioActual[0] });
                txtCantidadAB.Text = txtMotivoAB.Text = "";
            });
        }

        private Pedido PedidoActual()
        {
            // Returns null when the grid has no current row or the row is not bound to a Pedido.
            return dgvPedidos.CurrentRow == null ? null : dgvPedidos.CurrentRow.DataBoundItem as Pedido;
        }

        /// <summary>
        /// Shows any exception's message through Avisos.Mensaje; the caller's code after Ejecutar
        /// still runs.
        /// </summary>
        private void Ejecutar(Action accion)
        {
            try
            {
                accion();
            }
            catch (Exception ex)
            {
                Avisos.Mensaje(ex.Message);
            }
        }
    }
}
