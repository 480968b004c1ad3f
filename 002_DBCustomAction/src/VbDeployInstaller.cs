namespace DBCustomAction
{
    /// <summary>
    /// RunInstaller(true) makes the setup project's custom action find and run this class during
    /// installation.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class VbDeployInstaller : System.Configuration.Install.Installer
    {
        //Installer overrides dispose to clean up the component list
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The base Dispose runs in finally, so it is called even if disposing the component
            // list throws.
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Component Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// A single connection is shared by every ExecuteSql call; the calls must run one after
        /// another and never overlap.
        /// </summary>
        private System.Data.SqlClient.SqlConnection masterConnection;

        // NOTE: The following procedure is required by the Component Designer
        // It can be modified using the Component Designer
        // Do not modify it using the code editor
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public VbDeployInstaller() : base()
        {
            //This call is required by the Component Designer.
            InitializeComponent();
            masterConnection = new System.Data.SqlClient.SqlConnection();
        }

        private string GetSql(string Name)
        {
            try
            {
                var _asm = System.Reflection.Assembly.GetExecutingAssembly();
                var s = _asm.GetManifestResourceStream(_asm.GetName().Name + "." + Name);

                var sr = new System.IO.StreamReader(s);
                return sr.ReadToEnd();
            }
            catch (System.Exception ex)
            {
                Microsoft.VisualBasic.Interaction.MsgBox("In GetSQL: " + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                // Rethrowing with "throw ex" resets the stack trace to this line. The message box
                // appears before the exception is passed on to AddDBTable, which shows its own
                // box, so one failure produces two dialogs.
                throw ex;
            }

        }

        private void ExecuteSql(string DatabaseName, string Sql)
        {
            var cmd = new System.Data.SqlClient.SqlCommand(Sql, masterConnection);
            // The connection string is assigned before every Open because the same connection
            // object is reused for each script; it must be closed at this point, or setting the
            // string throws.
            masterConnection.ConnectionString = DBCustomAction.My.MySettingsProperty.Settings.masterConnectionString;
            cmd.Connection.Open();
            // Opening against the master settings and then switching database lets a single
            // connection string serve both the CREATE DATABASE step and the scripts run inside the
            // new database.
            cmd.Connection.ChangeDatabase(DatabaseName);

            try
            {
                cmd.ExecuteNonQuery();
            }
            finally
            {
                // Closing in finally returns the shared connection to a closed state even when a
                // script fails, so the next call can set the connection string again.
                cmd.Connection.Close();
            }

        }

        protected void AddDBTable(string strDBName)
        {
            try
            {
                // The database name is fixed here; the strDBName argument is never read, so the
                // "dbname" install parameter has no effect on which database is created or filled.
                // CREATE DATABASE fails if the database already exists, which stops the install
                // before any script runs.
                ExecuteSql("master", "CREATE DATABASE ZENVOZA");
                // The table script runs first because the stored procedure scripts that follow
                // refer to its tables. Each file is sent as one batch, so a script containing "GO"
                // separators would be rejected by the server, since "GO" is not T-SQL.
                ExecuteSql("ZENVOZA", GetSql("sql.txt"));
                ExecuteSql("ZENVOZA", GetSql("NuevoUsuario.txt"));
                ExecuteSql("ZENVOZA", GetSql("UsuarioAdmin.txt"));
                ExecuteSql("ZENVOZA", GetSql("ActivarPersonal.txt"));
                ExecuteSql("ZENVOZA", GetSql("ActualizarStock.txt"));
                ExecuteSql("ZENVOZA", GetSql("ActualizarStockDetalleAlmacen.txt"));
                ExecuteSql("ZENVOZA", GetSql("ActualizarStockPedido.txt"));
                ExecuteSql("ZENVOZA", GetSql("ConsultarUsuario.txt"));
                ExecuteSql("ZENVOZA", GetSql("EliminarAlmacen.txt"));
                ExecuteSql("ZENVOZA", GetSql("EliminarCategoria.txt"));
                ExecuteSql("ZENVOZA", GetSql("EliminarCliente.txt"));
                ExecuteSql("ZENVOZA", GetSql("EliminarPersonal.txt"));
                ExecuteSql("ZENVOZA", GetSql("EliminarProducto.txt"));
                ExecuteSql("ZENVOZA", GetSql("EliminarProveedor.txt"));
                ExecuteSql("ZENVOZA", GetSql("EliminarUsuario.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromAlmacen.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromAlmacenByCodigo.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromCategoria.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromCliente.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromDetalleAlmacen.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromDetalleAlmacenByNombre.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromDetalleAlmacenStockMalo.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromDetalleVentaByCodVenta.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromHistoricoAB.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromHistoricoABByCodProd.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromHistoricoABByFecha.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromHistoricoByCodProd.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromHistoricoByFecha.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromHistoricoDetallePedido.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromHistoricoIngresoPedidoByFecha.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromHistoricoIngresoPedidoByRaz_Soc.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromHistoricoTransferencia.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromPedido.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromPedidoByFecha.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromPedidoByNombPers.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromPersonal.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromProducto.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromProveedor.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromUsuarios.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromUsuariosByNombre.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromVenta.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromVentaByFecha.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetAllFromVentasByNombPers.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromCategoriaByNombre.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromCategoriaByUbic.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromClienteByNombre.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromPedidoByFechasNoIngresado.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromPedidosByNombPersNoActivados.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromPersonalByDescNoActivados.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromPersonalByDni.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromProductoByAlmacen.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromProductoByNombre.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetFromProveedorByNombre.txt"));
                ExecuteSql("ZENVOZA", GetSql("GetProductosFromAlmacen.txt"));
                ExecuteSql("ZENVOZA", GetSql("IngresarPedido.txt"));
                ExecuteSql("ZENVOZA", GetSql("pa_buscarCliente.txt"));
                ExecuteSql("ZENVOZA", GetSql("pa_buscarPersonal.txt"));
                ExecuteSql("ZENVOZA", GetSql("pa_modificarCliente.txt"));
                ExecuteSql("ZENVOZA", GetSql("ReducirStockOrigen.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistarProducto.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarAlmacen.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarCategoria.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarCliente.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarDetallePedido.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarDetPedido.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarDetVenta.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarEditarUsuario.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarHistorico.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarHistorico_AB.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarHistoricoIngPedido.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarNuevoProductoEnAlmacen.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarPedido.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarPersonal.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarProveedor.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarStockIngreso.txt"));
                ExecuteSql("ZENVOZA", GetSql("RegistrarVenta.txt"));
                ExecuteSql("ZENVOZA", GetSql("RetornarAlmacenesOrigen.txt"));
                ExecuteSql("ZENVOZA", GetSql("RetornarPedidoNoIngresado.txt"));
                ExecuteSql("ZENVOZA", GetSql("RetornarPersonalSinUsuario.txt"));
                ExecuteSql("ZENVOZA", GetSql("RetornarProductoPedido.txt"));
                ExecuteSql("ZENVOZA", GetSql("RetornarUltimoProducto.txt"));
                ExecuteSql("ZENVOZA", GetSql("ValidarUsuario.txt"));
            }
            catch (System.Exception ex)
            {
                // The exception is rethrown so that Install fails and the installer rolls back.
                // Any scripts that already ran, and the database itself, are not removed by this
                // class.
                Microsoft.VisualBasic.Interaction.MsgBox("In exception handler: " + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                throw ex;
            }


        }

        public override void Install(System.Collections.IDictionary stateSaver)
        {

            // The base install runs before the database is built, so a failure during the database
            // steps is reported as a failed Install.
            base.Install(stateSaver);
            // If no "dbname" value is given, Parameters returns null. This has no effect, because
            // AddDBTable ignores its argument.
            AddDBTable(Context.Parameters["dbname"]);

        }
    }
}
