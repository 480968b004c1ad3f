namespace zenvoza.Win32
{
    partial class frmPrincipal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.inicioToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cerrarSesionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.clienteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarClienteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rEPORTESCLIENTESToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarPersonalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarUsuariosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportesDePersonalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.proveedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarProveedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportesDeProveedorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productoToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarproductoToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarCategoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarAlmacenesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ingresoDeProductosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historicoTransferenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historicoDeAltaYBajaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historicoDeIngresoDePedidosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reporteAlmacenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.reporteDeProductoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reporteHistoricoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reporteHistoricoTransferenciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reporteDeAltaYBajaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reporteDeHistoricoIngresoDePedidosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ventasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarVentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reporteHistoricoDeVentaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pedidosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarpedidotoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.reportePedidoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inicioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionarProductoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reporteClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.Highlight;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inicioToolStripMenuItem1,
            this.clienteToolStripMenuItem1,
            this.personalToolStripMenuItem,
            this.proveedorToolStripMenuItem,
            this.productoToolStripMenuItem1,
            this.ventasToolStripMenuItem,
            this.pedidosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(769, 28);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // inicioToolStripMenuItem1
            // 
            this.inicioToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cerrarSesionToolStripMenuItem,
            this.salirToolStripMenuItem1});
            this.inicioToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inicioToolStripMenuItem1.Image = global::zenvoza.Win32.Properties.Resources.inicio;
            this.inicioToolStripMenuItem1.Name = "inicioToolStripMenuItem1";
            this.inicioToolStripMenuItem1.ShowShortcutKeys = false;
            this.inicioToolStripMenuItem1.Size = new System.Drawing.Size(75, 24);
            this.inicioToolStripMenuItem1.Text = "Inicio";
            // 
            // cerrarSesionToolStripMenuItem
            // 
            this.cerrarSesionToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.personal;
            this.cerrarSesionToolStripMenuItem.Name = "cerrarSesionToolStripMenuItem";
            this.cerrarSesionToolStripMenuItem.Size = new System.Drawing.Size(170, 24);
            this.cerrarSesionToolStripMenuItem.Text = "Cerrar Sesion";
            this.cerrarSesionToolStripMenuItem.Click += new System.EventHandler(this.cerrarSesionToolStripMenuItem_Click_1);
            // 
            // salirToolStripMenuItem1
            // 
            this.salirToolStripMenuItem1.Image = global::zenvoza.Win32.Properties.Resources.salir;
            this.salirToolStripMenuItem1.Name = "salirToolStripMenuItem1";
            this.salirToolStripMenuItem1.Size = new System.Drawing.Size(170, 24);
            this.salirToolStripMenuItem1.Text = "Salir";
            this.salirToolStripMenuItem1.Click += new System.EventHandler(this.salirToolStripMenuItem1_Click);
            // 
            // clienteToolStripMenuItem1
            // 
            this.clienteToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestionarClienteToolStripMenuItem1,
            this.rEPORTESCLIENTESToolStripMenuItem});
            this.clienteToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clienteToolStripMenuItem1.Image = global::zenvoza.Win32.Properties.Resources.cliente;
            this.clienteToolStripMenuItem1.Name = "clienteToolStripMenuItem1";
            this.clienteToolStripMenuItem1.Size = new System.Drawing.Size(85, 24);
            this.clienteToolStripMenuItem1.Text = "Cliente";
            // 
            // gestionarClienteToolStripMenuItem1
            // 
            this.gestionarClienteToolStripMenuItem1.Image = global::zenvoza.Win32.Properties.Resources.personal;
            this.gestionarClienteToolStripMenuItem1.Name = "gestionarClienteToolStripMenuItem1";
            this.gestionarClienteToolStripMenuItem1.Size = new System.Drawing.Size(214, 24);
            this.gestionarClienteToolStripMenuItem1.Text = "Gestionar Cliente";
            this.gestionarClienteToolStripMenuItem1.Click += new System.EventHandler(this.gestionarClienteToolStripMenuItem1_Click);
            // 
            // rEPORTESCLIENTESToolStripMenuItem
            // 
            this.rEPORTESCLIENTESToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.reporte;
            this.rEPORTESCLIENTESToolStripMenuItem.Name = "rEPORTESCLIENTESToolStripMenuItem";
            this.rEPORTESCLIENTESToolStripMenuItem.Size = new System.Drawing.Size(214, 24);
            this.rEPORTESCLIENTESToolStripMenuItem.Text = "Reportes de Cliente";
            this.rEPORTESCLIENTESToolStripMenuItem.Click += new System.EventHandler(this.rEPORTESCLIENTESToolStripMenuItem_Click);
            // 
            // personalToolStripMenuItem
            // 
            this.personalToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestionarPersonalToolStripMenuItem,
            this.gestionarUsuariosToolStripMenuItem,
            this.reportesDePersonalToolStripMenuItem});
            this.personalToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.personalToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.GestPersonal;
            this.personalToolStripMenuItem.Name = "personalToolStripMenuItem";
            this.personalToolStripMenuItem.Size = new System.Drawing.Size(97, 24);
            this.personalToolStripMenuItem.Text = "Personal";
            // 
            // gestionarPersonalToolStripMenuItem
            // 
            this.gestionarPersonalToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.pernos;
            this.gestionarPersonalToolStripMenuItem.Name = "gestionarPersonalToolStripMenuItem";
            this.gestionarPersonalToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.gestionarPersonalToolStripMenuItem.Text = "Gestionar Personal";
            this.gestionarPersonalToolStripMenuItem.Click += new System.EventHandler(this.gestionarPersonalToolStripMenuItem_Click);
            // 
            // gestionarUsuariosToolStripMenuItem
            // 
            this.gestionarUsuariosToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.ico_correcto;
            this.gestionarUsuariosToolStripMenuItem.Name = "gestionarUsuariosToolStripMenuItem";
            this.gestionarUsuariosToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.gestionarUsuariosToolStripMenuItem.Text = "Gestionar Usuarios";
            this.gestionarUsuariosToolStripMenuItem.Click += new System.EventHandler(this.gestionarUsuariosToolStripMenuItem_Click_1);
            // 
            // reportesDePersonalToolStripMenuItem
            // 
            this.reportesDePersonalToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.reporte;
            this.reportesDePersonalToolStripMenuItem.Name = "reportesDePersonalToolStripMenuItem";
            this.reportesDePersonalToolStripMenuItem.Size = new System.Drawing.Size(226, 24);
            this.reportesDePersonalToolStripMenuItem.Text = "Reportes de Personal";
            this.reportesDePersonalToolStripMenuItem.Click += new System.EventHandler(this.reportesDePersonalToolStripMenuItem_Click);
            // 
            // proveedorToolStripMenuItem
            // 
            this.proveedorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestionarProveedorToolStripMenuItem,
            this.reportesDeProveedorToolStripMenuItem});
            this.proveedorToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.proveedorToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.GestClientee;
            this.proveedorToolStripMenuItem.Name = "proveedorToolStripMenuItem";
            this.proveedorToolStripMenuItem.Size = new System.Drawing.Size(109, 24);
            this.proveedorToolStripMenuItem.Text = "Proveedor";
            // 
            // gestionarProveedorToolStripMenuItem
            // 
            this.gestionarProveedorToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.GestiClient;
            this.gestionarProveedorToolStripMenuItem.Name = "gestionarProveedorToolStripMenuItem";
            this.gestionarProveedorToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.gestionarProveedorToolStripMenuItem.Text = "Gestionar Proveedor";
            this.gestionarProveedorToolStripMenuItem.Click += new System.EventHandler(this.gestionarProveedorToolStripMenuItem_Click);
            // 
            // reportesDeProveedorToolStripMenuItem
            // 
            this.reportesDeProveedorToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.reppro;
            this.reportesDeProveedorToolStripMenuItem.Name = "reportesDeProveedorToolStripMenuItem";
            this.reportesDeProveedorToolStripMenuItem.Size = new System.Drawing.Size(238, 24);
            this.reportesDeProveedorToolStripMenuItem.Text = "Reportes de Proveedor";
            this.reportesDeProveedorToolStripMenuItem.Click += new System.EventHandler(this.reportesDeProveedorToolStripMenuItem_Click);
            // 
            // productoToolStripMenuItem1
            // 
            this.productoToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestionarproductoToolStripMenuItem2,
            this.gestionarCategoriaToolStripMenuItem,
            this.gestionarAlmacenesToolStripMenuItem,
            this.ingresoDeProductosToolStripMenuItem,
            this.historicoTransferenciaToolStripMenuItem,
            this.historicoDeAltaYBajaToolStripMenuItem,
            this.historicoDeIngresoDePedidosToolStripMenuItem,
            this.reporteAlmacenToolStripMenuItem1,
            this.reporteDeProductoToolStripMenuItem,
            this.reporteHistoricoToolStripMenuItem});
            this.productoToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productoToolStripMenuItem1.Image = global::zenvoza.Win32.Properties.Resources.pernos;
            this.productoToolStripMenuItem1.Name = "productoToolStripMenuItem1";
            this.productoToolStripMenuItem1.Size = new System.Drawing.Size(101, 24);
            this.productoToolStripMenuItem1.Text = "Producto";
            // 
            // gestionarproductoToolStripMenuItem2
            // 
            this.gestionarproductoToolStripMenuItem2.Image = global::zenvoza.Win32.Properties.Resources.pernos;
            this.gestionarproductoToolStripMenuItem2.Name = "gestionarproductoToolStripMenuItem2";
            this.gestionarproductoToolStripMenuItem2.Size = new System.Drawing.Size(299, 24);
            this.gestionarproductoToolStripMenuItem2.Text = "Gestionar Producto";
            this.gestionarproductoToolStripMenuItem2.Click += new System.EventHandler(this.gestionarproductoToolStripMenuItem2_Click);
            // 
            // gestionarCategoriaToolStripMenuItem
            // 
            this.gestionarCategoriaToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.CATE;
            this.gestionarCategoriaToolStripMenuItem.Name = "gestionarCategoriaToolStripMenuItem";
            this.gestionarCategoriaToolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.gestionarCategoriaToolStripMenuItem.Text = "Gestionar Categoria";
            this.gestionarCategoriaToolStripMenuItem.Click += new System.EventHandler(this.gestionarCategoriaToolStripMenuItem_Click);
            // 
            // gestionarAlmacenesToolStripMenuItem
            // 
            this.gestionarAlmacenesToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.gestiVENTA;
            this.gestionarAlmacenesToolStripMenuItem.Name = "gestionarAlmacenesToolStripMenuItem";
            this.gestionarAlmacenesToolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.gestionarAlmacenesToolStripMenuItem.Text = "Gestionar Almacenes";
            this.gestionarAlmacenesToolStripMenuItem.Click += new System.EventHandler(this.gestionarAlmacenesToolStripMenuItem_Click);
            // 
            // ingresoDeProductosToolStripMenuItem
            // 
            this.ingresoDeProductosToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.flecha2;
            this.ingresoDeProductosToolStripMenuItem.Name = "ingresoDeProductosToolStripMenuItem";
            this.ingresoDeProductosToolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.ingresoDeProductosToolStripMenuItem.Text = "Ingreso de Productos";
            this.ingresoDeProductosToolStripMenuItem.Click += new System.EventHandler(this.ingresoDeProductosToolStripMenuItem_Click);
            // 
            // historicoTransferenciaToolStripMenuItem
            // 
            this.historicoTransferenciaToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.ico_x;
            this.historicoTransferenciaToolStripMenuItem.Name = "historicoTransferenciaToolStripMenuItem";
            this.historicoTransferenciaToolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.historicoTransferenciaToolStripMenuItem.Text = "Historico Transferencia";
            this.historicoTransferenciaToolStripMenuItem.Click += new System.EventHandler(this.historicoTransferenciaToolStripMenuItem_Click);
            // 
            // historicoDeAltaYBajaToolStripMenuItem
            // 
            this.historicoDeAltaYBajaToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.CATE;
            this.historicoDeAltaYBajaToolStripMenuItem.Name = "historicoDeAltaYBajaToolStripMenuItem";
            this.historicoDeAltaYBajaToolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.historicoDeAltaYBajaToolStripMenuItem.Text = "Historico de Alta y Baja";
            this.historicoDeAltaYBajaToolStripMenuItem.Click += new System.EventHandler(this.historicoDeAltaYBajaToolStripMenuItem_Click);
            // 
            // historicoDeIngresoDePedidosToolStripMenuItem
            // 
            this.historicoDeIngresoDePedidosToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.GestiClient;
            this.historicoDeIngresoDePedidosToolStripMenuItem.Name = "historicoDeIngresoDePedidosToolStripMenuItem";
            this.historicoDeIngresoDePedidosToolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.historicoDeIngresoDePedidosToolStripMenuItem.Text = "Historico de Ingreso de Pedidos";
            this.historicoDeIngresoDePedidosToolStripMenuItem.Click += new System.EventHandler(this.historicoDeIngresoDePedidosToolStripMenuItem_Click);
            // 
            // reporteAlmacenToolStripMenuItem1
            // 
            this.reporteAlmacenToolStripMenuItem1.Image = global::zenvoza.Win32.Properties.Resources.reppro;
            this.reporteAlmacenToolStripMenuItem1.Name = "reporteAlmacenToolStripMenuItem1";
            this.reporteAlmacenToolStripMenuItem1.Size = new System.Drawing.Size(299, 24);
            this.reporteAlmacenToolStripMenuItem1.Text = "Reportes de  Almacen";
            this.reporteAlmacenToolStripMenuItem1.Click += new System.EventHandler(this.reporteAlmacenToolStripMenuItem1_Click);
            // 
            // reporteDeProductoToolStripMenuItem
            // 
            this.reporteDeProductoToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.GestiPersonal;
            this.reporteDeProductoToolStripMenuItem.Name = "reporteDeProductoToolStripMenuItem";
            this.reporteDeProductoToolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.reporteDeProductoToolStripMenuItem.Text = "Reporte de Producto";
            this.reporteDeProductoToolStripMenuItem.Click += new System.EventHandler(this.reporteDeProductoToolStripMenuItem_Click);
            // 
            // reporteHistoricoToolStripMenuItem
            // 
            this.reporteHistoricoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reporteHistoricoTransferenciaToolStripMenuItem,
            this.reporteDeAltaYBajaToolStripMenuItem,
            this.reporteDeHistoricoIngresoDePedidosToolStripMenuItem});
            this.reporteHistoricoToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.reporte;
            this.reporteHistoricoToolStripMenuItem.Name = "reporteHistoricoToolStripMenuItem";
            this.reporteHistoricoToolStripMenuItem.Size = new System.Drawing.Size(299, 24);
            this.reporteHistoricoToolStripMenuItem.Text = "Reporte Historico";
            // 
            // reporteHistoricoTransferenciaToolStripMenuItem
            // 
            this.reporteHistoricoTransferenciaToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.GestiPersonal;
            this.reporteHistoricoTransferenciaToolStripMenuItem.Name = "reporteHistoricoTransferenciaToolStripMenuItem";
            this.reporteHistoricoTransferenciaToolStripMenuItem.Size = new System.Drawing.Size(363, 24);
            this.reporteHistoricoTransferenciaToolStripMenuItem.Text = "Reporte Historico Transferencia";
            this.reporteHistoricoTransferenciaToolStripMenuItem.Click += new System.EventHandler(this.reporteHistoricoTransferenciaToolStripMenuItem_Click);
            // 
            // reporteDeAltaYBajaToolStripMenuItem
            // 
            this.reporteDeAltaYBajaToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.reporte;
            this.reporteDeAltaYBajaToolStripMenuItem.Name = "reporteDeAltaYBajaToolStripMenuItem";
            this.reporteDeAltaYBajaToolStripMenuItem.Size = new System.Drawing.Size(363, 24);
            this.reporteDeAltaYBajaToolStripMenuItem.Text = "Reporte Historico de  Alta y Baja";
            this.reporteDeAltaYBajaToolStripMenuItem.Click += new System.EventHandler(this.reporteDeAltaYBajaToolStripMenuItem_Click);
            // 
            // reporteDeHistoricoIngresoDePedidosToolStripMenuItem
            // 
            this.reporteDeHistoricoIngresoDePedidosToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.gestiVENTA;
            this.reporteDeHistoricoIngresoDePedidosToolStripMenuItem.Name = "reporteDeHistoricoIngresoDePedidosToolStripMenuItem";
            this.reporteDeHistoricoIngresoDePedidosToolStripMenuItem.Size = new System.Drawing.Size(363, 24);
            this.reporteDeHistoricoIngresoDePedidosToolStripMenuItem.Text = "Reporte  Historico de Ingreso de Pedidos";
            this.reporteDeHistoricoIngresoDePedidosToolStripMenuItem.Click += new System.EventHandler(this.reporteDeHistoricoIngresoDePedidosToolStripMenuItem_Click);
            // 
            // ventasToolStripMenuItem
            // 
            this.ventasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestionarVentaToolStripMenuItem,
            this.reporteHistoricoDeVentaToolStripMenuItem});
            this.ventasToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ventasToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.venta;
            this.ventasToolStripMenuItem.Name = "ventasToolStripMenuItem";
            this.ventasToolStripMenuItem.Size = new System.Drawing.Size(85, 24);
            this.ventasToolStripMenuItem.Text = "Ventas";
            // 
            // gestionarVentaToolStripMenuItem
            // 
            this.gestionarVentaToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.gestiVENTA;
            this.gestionarVentaToolStripMenuItem.Name = "gestionarVentaToolStripMenuItem";
            this.gestionarVentaToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.gestionarVentaToolStripMenuItem.Text = "Gestionar Venta";
            this.gestionarVentaToolStripMenuItem.Click += new System.EventHandler(this.gestionarVentaToolStripMenuItem_Click);
            // 
            // reporteHistoricoDeVentaToolStripMenuItem
            // 
            this.reporteHistoricoDeVentaToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.repve;
            this.reporteHistoricoDeVentaToolStripMenuItem.Name = "reporteHistoricoDeVentaToolStripMenuItem";
            this.reporteHistoricoDeVentaToolStripMenuItem.Size = new System.Drawing.Size(200, 24);
            this.reporteHistoricoDeVentaToolStripMenuItem.Text = "Reporte de Venta";
            this.reporteHistoricoDeVentaToolStripMenuItem.Click += new System.EventHandler(this.reporteHistoricoDeVentaToolStripMenuItem_Click);
            // 
            // pedidosToolStripMenuItem
            // 
            this.pedidosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gestionarpedidotoolStripMenuItem2,
            this.reportePedidoToolStripMenuItem});
            this.pedidosToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pedidosToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.venta;
            this.pedidosToolStripMenuItem.Name = "pedidosToolStripMenuItem";
            this.pedidosToolStripMenuItem.Size = new System.Drawing.Size(92, 24);
            this.pedidosToolStripMenuItem.Text = "Pedidos";
            // 
            // gestionarpedidotoolStripMenuItem2
            // 
            this.gestionarpedidotoolStripMenuItem2.Image = global::zenvoza.Win32.Properties.Resources.gestiVENTA;
            this.gestionarpedidotoolStripMenuItem2.Name = "gestionarpedidotoolStripMenuItem2";
            this.gestionarpedidotoolStripMenuItem2.Size = new System.Drawing.Size(198, 24);
            this.gestionarpedidotoolStripMenuItem2.Text = "Gestionar Pedido";
            this.gestionarpedidotoolStripMenuItem2.Click += new System.EventHandler(this.gestionarpedidotoolStripMenuItem2_Click);
            // 
            // reportePedidoToolStripMenuItem
            // 
            this.reportePedidoToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.reppro;
            this.reportePedidoToolStripMenuItem.Name = "reportePedidoToolStripMenuItem";
            this.reportePedidoToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.reportePedidoToolStripMenuItem.Text = "Reporte Pedido";
            this.reportePedidoToolStripMenuItem.Click += new System.EventHandler(this.reportePedidoToolStripMenuItem_Click);
            // 
            // inicioToolStripMenuItem
            // 
            this.inicioToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inicioToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.inicio;
            this.inicioToolStripMenuItem.Name = "inicioToolStripMenuItem";
            this.inicioToolStripMenuItem.Size = new System.Drawing.Size(75, 24);
            this.inicioToolStripMenuItem.Text = "Inicio";
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.salir;
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(152, 24);
            this.salirToolStripMenuItem.Text = "Salir";
            // 
            // clienteToolStripMenuItem
            // 
            this.clienteToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clienteToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.cliente;
            this.clienteToolStripMenuItem.Name = "clienteToolStripMenuItem";
            this.clienteToolStripMenuItem.Size = new System.Drawing.Size(85, 24);
            this.clienteToolStripMenuItem.Text = "Cliente";
            // 
            // gestionarClienteToolStripMenuItem
            // 
            this.gestionarClienteToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.GestClientee;
            this.gestionarClienteToolStripMenuItem.Name = "gestionarClienteToolStripMenuItem";
            this.gestionarClienteToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.gestionarClienteToolStripMenuItem.Text = "Gestionar Cliente";
            // 
            // productoToolStripMenuItem
            // 
            this.productoToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.productoToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.personal;
            this.productoToolStripMenuItem.Name = "productoToolStripMenuItem";
            this.productoToolStripMenuItem.Size = new System.Drawing.Size(97, 24);
            this.productoToolStripMenuItem.Text = "Personal";
            // 
            // gestionarProductoToolStripMenuItem
            // 
            this.gestionarProductoToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.GestPersonal;
            this.gestionarProductoToolStripMenuItem.Name = "gestionarProductoToolStripMenuItem";
            this.gestionarProductoToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.gestionarProductoToolStripMenuItem.Text = "Gestionar Personal";
            // 
            // gestionarUsuariosToolStripMenuItem
            // 
            this.gestionarUsuariosToolStripMenuItem.Image = global::zenvoza.Win32.Properties.Resources.ico_correcto;
            this.gestionarUsuariosToolStripMenuItem.Name = "gestionarUsuariosToolStripMenuItem";
            this.gestionarUsuariosToolStripMenuItem.Size = new System.Drawing.Size(211, 24);
            this.gestionarUsuariosToolStripMenuItem.Text = "Gestionar Usuarios";
            // 
            // reporteClienteToolStripMenuItem
            // 
            this.reporteClienteToolStripMenuItem.Name = "reporteClienteToolStripMenuItem";
            this.reporteClienteToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.reporteClienteToolStripMenuItem.Text = "Reporte Cliente";
            this.reporteClienteToolStripMenuItem.Click += new System.EventHandler(this.reporteClienteToolStripMenuItem_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::zenvoza.Win32.Properties.Resources.pernos;
            this.ClientSize = new System.Drawing.Size(769, 382);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPrincipal";
            this.Text = "Principal - ZENVOZA";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem inicioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionarClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionarProductoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inicioToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem clienteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem gestionarClienteToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem personalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionarPersonalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem proveedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionarProveedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productoToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem gestionarproductoToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ventasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionarVentaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionarCategoriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pedidosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionarpedidotoolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem gestionarAlmacenesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ingresoDeProductosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historicoTransferenciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historicoDeAltaYBajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem historicoDeIngresoDePedidosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cerrarSesionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gestionarUsuariosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reporteClienteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reporteAlmacenToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem rEPORTESCLIENTESToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportesDePersonalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportesDeProveedorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reporteDeProductoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reporteHistoricoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reporteHistoricoTransferenciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reporteDeAltaYBajaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reporteDeHistoricoIngresoDePedidosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reporteHistoricoDeVentaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportePedidoToolStripMenuItem;


        private System.Collections.Generic.List<zenvoza.Entities.Usuario> usuarioActual;
        private int estado;
        

    }
}
