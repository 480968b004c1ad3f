namespace zenvoza.Win32
{
    partial class frmIngresoProdAlmacen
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
            this.lblAlmacen = new System.Windows.Forms.Label();
            this.cboAlmacen = new System.Windows.Forms.ComboBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPedido = new System.Windows.Forms.TabPage();
            this.lblFechas = new System.Windows.Forms.Label();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.dtpFin = new System.Windows.Forms.DateTimePicker();
            this.lblPersonal = new System.Windows.Forms.Label();
            this.txtPersonal = new System.Windows.Forms.TextBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.dgvPedidos = new System.Windows.Forms.DataGridView();
            this.dgvDetalle = new System.Windows.Forms.DataGridView();
            this.lblTipoDoc = new System.Windows.Forms.Label();
            this.cboTipoDoc = new System.Windows.Forms.ComboBox();
            this.txtNumDoc = new System.Windows.Forms.TextBox();
            this.btnIngresar = new System.Windows.Forms.Button();
            this.tabTransf = new System.Windows.Forms.TabPage();
            this.lblProducto = new System.Windows.Forms.Label();
            this.cboProducto = new System.Windows.Forms.ComboBox();
            this.lblDestino = new System.Windows.Forms.Label();
            this.cboDestino = new System.Windows.Forms.ComboBox();
            this.lblCantidad = new System.Windows.Forms.Label();
            this.txtCantidad = new System.Windows.Forms.TextBox();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new System.Windows.Forms.TextBox();
            this.btnTransferir = new System.Windows.Forms.Button();
            this.tabAB = new System.Windows.Forms.TabPage();
            this.lblProductoAB = new System.Windows.Forms.Label();
            this.cboProductoAB = new System.Windows.Forms.ComboBox();
            this.rbAlta = new System.Windows.Forms.RadioButton();
            this.rbBaja = new System.Windows.Forms.RadioButton();
            this.lblCantidadAB = new System.Windows.Forms.Label();
            this.txtCantidadAB = new System.Windows.Forms.TextBox();
            this.lblMotivoAB = new System.Windows.Forms.Label();
            this.txtMotivoAB = new System.Windows.Forms.TextBox();
            this.btnRegistrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAlmacen
            // 
            this.lblAlmacen.Location = new System.Drawing.Point(12, 15);
            this.lblAlmacen.Name = "lblAlmacen";
            this.lblAlmacen.Text = "Almacén:";
            // 
            // cboAlmacen
            // 
            this.cboAlmacen.DisplayMember = "Ubicacion";
            this.cboAlmacen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlmacen.Location = new System.Drawing.Point(112, 12);
            this.cboAlmacen.Name = "cboAlmacen";
            this.cboAlmacen.SelectedIndexChanged += new System.EventHandler(this.cboAlmacen_SelectedIndexChanged);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPedido);
            this.tabControl.Controls.Add(this.tabTransf);
            this.tabControl.Controls.Add(this.tabAB);
            this.tabControl.Location = new System.Drawing.Point(12, 45);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(836, 330);
            // 
            // tabPedido
            // 
            this.tabPedido.Controls.Add(this.lblFechas);
            this.tabPedido.Controls.Add(this.dtpInicio);
            this.tabPedido.Controls.Add(this.dtpFin);
            this.tabPedido.Controls.Add(this.lblPersonal);
            this.tabPedido.Controls.Add(this.txtPersonal);
            this.tabPedido.Controls.Add(this.btnBuscar);
            this.tabPedido.Controls.Add(this.dgvPedidos);
            this.tabPedido.Controls.Add(this.dgvDetalle);
            this.tabPedido.Controls.Add(this.lblTipoDoc);
            this.tabPedido.Controls.Add(this.cboTipoDoc);
            this.tabPedido.Controls.Add(this.txtNumDoc);
            this.tabPedido.Controls.Add(this.btnIngresar);
            this.tabPedido.Text = "Ingreso de Pedido";
            // 
            // lblFechas
            // 
            this.lblFechas.Location = new System.Drawing.Point(10, 15);
            this.lblFechas.Name = "lblFechas";
            this.lblFechas.Text = "Fechas:";
            // 
            // dtpInicio
            // 
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicio.Location = new System.Drawing.Point(110, 12);
            this.dtpInicio.Name = "dtpInicio";
            // 
            // dtpFin
            // 
            this.dtpFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFin.Location = new System.Drawing.Point(315, 12);
            this.dtpFin.Name = "dtpFin";
            // 
            // lblPersonal
            // 
            this.lblPersonal.Location = new System.Drawing.Point(530, 15);
            this.lblPersonal.Name = "lblPersonal";
            this.lblPersonal.Text = "Personal:";
            // 
            // txtPersonal
            // 
            this.txtPersonal.Location = new System.Drawing.Point(630, 12);
            this.txtPersonal.Name = "txtPersonal";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Location = new System.Drawing.Point(740, 10);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // dgvPedidos
            // 
            this.dgvPedidos.AllowUserToAddRows = false;
            this.dgvPedidos.Location = new System.Drawing.Point(10, 45);
            this.dgvPedidos.MultiSelect = false;
            this.dgvPedidos.Name = "dgvPedidos";
            this.dgvPedidos.ReadOnly = true;
            this.dgvPedidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPedidos.Size = new System.Drawing.Size(805, 115);
            this.dgvPedidos.SelectionChanged += new System.EventHandler(this.dgvPedidos_SelectionChanged);
            // 
            // dgvDetalle
            // 
            this.dgvDetalle.AllowUserToAddRows = false;
            this.dgvDetalle.Location = new System.Drawing.Point(10, 165);
            this.dgvDetalle.MultiSelect = false;
            this.dgvDetalle.Name = "dgvDetalle";
            this.dgvDetalle.ReadOnly = true;
            this.dgvDetalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDetalle.Size = new System.Drawing.Size(805, 95);
            // 
            // lblTipoDoc
            // 
            this.lblTipoDoc.Location = new System.Drawing.Point(10, 273);
            this.lblTipoDoc.Name = "lblTipoDoc";
            this.lblTipoDoc.Text = "Documento:";
            // 
            // cboTipoDoc
            // 
            this.cboTipoDoc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoDoc.Items.AddRange(new object[] {
            "Factura",
            "Boleta",
            "Guia"});
            this.cboTipoDoc.Location = new System.Drawing.Point(110, 270);
            this.cboTipoDoc.Name = "cboTipoDoc";
            // 
            // txtNumDoc
            // 
            this.txtNumDoc.Location = new System.Drawing.Point(240, 270);
            this.txtNumDoc.Name = "txtNumDoc";
            // 
            // btnIngresar
            // 
            this.btnIngresar.Location = new System.Drawing.Point(350, 268);
            this.btnIngresar.Name = "btnIngresar";
            this.btnIngresar.Text = "Ingresar";
            this.btnIngresar.Click += new System.EventHandler(this.btnIngresar_Click);
            // 
            // tabTransf
            // 
            this.tabTransf.Controls.Add(this.lblProducto);
            this.tabTransf.Controls.Add(this.cboProducto);
            this.tabTransf.Controls.Add(this.lblDestino);
            this.tabTransf.Controls.Add(this.cboDestino);
            this.tabTransf.Controls.Add(this.lblCantidad);
            this.tabTransf.Controls.Add(this.txtCantidad);
            this.tabTransf.Controls.Add(this.lblMotivo);
            this.tabTransf.Controls.Add(this.txtMotivo);
            this.tabTransf.Controls.Add(this.btnTransferir);
            this.tabTransf.Text = "Transferencia";
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(10, 15);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Text = "Producto:";
            // 
            // cboProducto
            // 
            this.cboProducto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProducto.Location = new System.Drawing.Point(110, 12);
            this.cboProducto.Name = "cboProducto";
            this.cboProducto.Size = new System.Drawing.Size(250, 21);
            // 
            // lblDestino
            // 
            this.lblDestino.Location = new System.Drawing.Point(10, 45);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Text = "Destino:";
            // 
            // cboDestino
            // 
            this.cboDestino.DisplayMember = "Ubicacion";
            this.cboDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDestino.Location = new System.Drawing.Point(110, 42);
            this.cboDestino.Name = "cboDestino";
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(10, 75);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Text = "Cantidad:";
            // 
            // txtCantidad
            // 
            this.txtCantidad.Location = new System.Drawing.Point(110, 72);
            this.txtCantidad.Name = "txtCantidad";
            // 
            // lblMotivo
            // 
            this.lblMotivo.Location = new System.Drawing.Point(10, 105);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Text = "Motivo:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.Location = new System.Drawing.Point(110, 102);
            this.txtMotivo.Name = "txtMotivo";
            // 
            // btnTransferir
            // 
            this.btnTransferir.Location = new System.Drawing.Point(110, 135);
            this.btnTransferir.Name = "btnTransferir";
            this.btnTransferir.Text = "Transferir";
            this.btnTransferir.Click += new System.EventHandler(this.btnTransferir_Click);
            // 
            // tabAB
            // 
            this.tabAB.Controls.Add(this.lblProductoAB);
            this.tabAB.Controls.Add(this.cboProductoAB);
            this.tabAB.Controls.Add(this.rbAlta);
            this.tabAB.Controls.Add(this.rbBaja);
            this.tabAB.Controls.Add(this.lblCantidadAB);
            this.tabAB.Controls.Add(this.txtCantidadAB);
            this.tabAB.Controls.Add(this.lblMotivoAB);
            this.tabAB.Controls.Add(this.txtMotivoAB);
            this.tabAB.Controls.Add(this.btnRegistrar);
            this.tabAB.Text = "Alta y Baja";
            // 
            // lblProductoAB
            // 
            this.lblProductoAB.Location = new System.Drawing.Point(10, 15);
            this.lblProductoAB.Name = "lblProductoAB";
            this.lblProductoAB.Text = "Producto:";
            // 
            // cboProductoAB
            // 
            this.cboProductoAB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProductoAB.Location = new System.Drawing.Point(110, 12);
            this.cboProductoAB.Name = "cboProductoAB";
            this.cboProductoAB.Size = new System.Drawing.Size(250, 21);
            // 
            // rbAlta
            // 
            this.rbAlta.Location = new System.Drawing.Point(110, 43);
            this.rbAlta.Name = "rbAlta";
            this.rbAlta.Text = "Alta";
            // 
            // rbBaja
            // 
            this.rbBaja.Checked = true;
            this.rbBaja.Location = new System.Drawing.Point(220, 43);
            this.rbBaja.Name = "rbBaja";
            this.rbBaja.Text = "Baja";
            // 
            // lblCantidadAB
            // 
            this.lblCantidadAB.Location = new System.Drawing.Point(10, 75);
            this.lblCantidadAB.Name = "lblCantidadAB";
            this.lblCantidadAB.Text = "Cantidad:";
            // 
            // txtCantidadAB
            // 
            this.txtCantidadAB.Location = new System.Drawing.Point(110, 72);
            this.txtCantidadAB.Name = "txtCantidadAB";
            // 
            // lblMotivoAB
            // 
            this.lblMotivoAB.Location = new System.Drawing.Point(10, 105);
            this.lblMotivoAB.Name = "lblMotivoAB";
            this.lblMotivoAB.Text = "Motivo:";
            // 
            // txtMotivoAB
            // 
            this.txtMotivoAB.Location = new System.Drawing.Point(110, 102);
            this.txtMotivoAB.Name = "txtMotivoAB";
            // 
            // btnRegistrar
            // 
            this.btnRegistrar.Location = new System.Drawing.Point(110, 135);
            this.btnRegistrar.Name = "btnRegistrar";
            this.btnRegistrar.Text = "Registrar";
            this.btnRegistrar.Click += new System.EventHandler(this.btnRegistrar_Click);
            // 
            // frmIngresoProdAlmacen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 387);
            this.Controls.Add(this.lblAlmacen);
            this.Controls.Add(this.cboAlmacen);
            this.Controls.Add(this.tabControl);
            this.Name = "frmIngresoProdAlmacen";
            this.Text = "Ingreso de Productos";
            this.Load += new System.EventHandler(this.frmIngresoProdAlmacen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAlmacen;
        private System.Windows.Forms.ComboBox cboAlmacen;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPedido;
        private System.Windows.Forms.Label lblFechas;
        private System.Windows.Forms.DateTimePicker dtpInicio;
        private System.Windows.Forms.DateTimePicker dtpFin;
        private System.Windows.Forms.Label lblPersonal;
        private System.Windows.Forms.TextBox txtPersonal;
        private System.Windows.Forms.Button btnBuscar;
        private System.Windows.Forms.DataGridView dgvPedidos;
        private System.Windows.Forms.DataGridView dgvDetalle;
        private System.Windows.Forms.Label lblTipoDoc;
        private System.Windows.Forms.ComboBox cboTipoDoc;
        private System.Windows.Forms.TextBox txtNumDoc;
        private System.Windows.Forms.Button btnIngresar;
        private System.Windows.Forms.TabPage tabTransf;
        private System.Windows.Forms.Label lblProducto;
        private System.Windows.Forms.ComboBox cboProducto;
        private System.Windows.Forms.Label lblDestino;
        private System.Windows.Forms.ComboBox cboDestino;
        private System.Windows.Forms.Label lblCantidad;
        private System.Windows.Forms.TextBox txtCantidad;
        private System.Windows.Forms.Label lblMotivo;
        private System.Windows.Forms.TextBox txtMotivo;
        private System.Windows.Forms.Button btnTransferir;
        private System.Windows.Forms.TabPage tabAB;
        private System.Windows.Forms.Label lblProductoAB;
        private System.Windows.Forms.ComboBox cboProductoAB;
        private System.Windows.Forms.RadioButton rbAlta;
        private System.Windows.Forms.RadioButton rbBaja;
        private System.Windows.Forms.Label lblCantidadAB;
        private System.Windows.Forms.TextBox txtCantidadAB;
        private System.Windows.Forms.Label lblMotivoAB;
        private System.Windows.Forms.TextBox txtMotivoAB;
        private System.Windows.Forms.Button btnRegistrar;
    }
}
