/*
 * Creates and fills a SQL Server database when a setup runs this installer class. Install reads
 * the database name from the install parameters and passes it to AddDBTable. AddDBTable creates
 * the database through master, then runs a fixed list of SQL scripts against it. GetSql reads each
 * script as text from a resource embedded in this assembly, and ExecuteSql sends it as one command
 * over a single shared SqlConnection field, whose connection string comes from the application
 * settings on every call. Any failure is shown in a message box and rethrown, which ends the
 * sequence and leaves whatever already ran in place.
 */
namespace DBCustomAction
{
    /// <summary>
    /// RunInstaller(true) lets installer tools such as InstallUtil, or a setup project's custom
    /// action, find this class and call its Install override.
    /// </summary>
    [System.ComponentModel.RunInstaller(true)]
    public class VbDeployInstaller : System.Configuration.Install.Installer
    {
        //Installer overrides dispose to clean up the component list
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                // The container is disposed only on an explicit Dispose call, where disposing is
                // true, and not on a finalizer pass.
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
        /// One connection object is shared by every ExecuteSql call, which opens it before a script
        /// and closes it again after the command runs.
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
            // The connection is created empty here; its connection string is assigned only in
            // ExecuteSql, just before it is opened.
            masterConnection = new System.Data.SqlClient.SqlConnection();
        }

        /// <summary>
        /// Returns the full text of the embedded resource script called Name.
        /// </summary>
        private string GetSql(string Name)
        {
            try
            {
                var asm = System.Reflection.Assembly.GetExecutingAssembly();
                // A resource name is the assembly's simple name, a dot, then Name, so with an
                // assembly named DBCustomAction, "sql.txt" would resolve to
                // "DBCustomAction.sql.txt". If no resource matches, the stream is null and the
                // StreamReader constructor throws, which the catch below reports.
                var s = asm.GetManifestResourceStream(asm.GetName().Name + "." + Name);

                // The using block disposes the reader, and with it the resource stream, once the
                // text has been read.
                using (var sr = new System.IO.StreamReader(s))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (System.Exception ex)
            {
                // Shows the error to whoever runs the setup, then rethrows so the caller stops.
                // When called from AddDBTable, its own handler shows the same error a second time.
                Microsoft.VisualBasic.Interaction.MsgBox("In GetSQL: " + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                throw ex;
            }

        }

        /// <summary>
        /// Runs Sql as one command against DatabaseName, on the server named by the
        /// masterConnectionString setting.
        /// </summary>
        private void ExecuteSql(string DatabaseName, string Sql)
        {
            // The command is bound to the shared connection object, so the connection string set
            // on the next line still applies to this command.
            var cmd = new System.Data.SqlClient.SqlCommand(Sql, masterConnection);
            masterConnection.ConnectionString = DBCustomAction.My.MySettingsProperty.Settings.masterConnectionString;
            cmd.Connection.Open();
            // After opening, ChangeDatabase moves the session to DatabaseName, so unqualified
            // names in the script resolve there: "master" for CREATE DATABASE, and the new
            // database for every script after it.
            cmd.Connection.ChangeDatabase(DatabaseName);

            try
            {
                // The whole text is sent as a single batch with no transaction around it.
                cmd.ExecuteNonQuery();
            }
            finally
            {
                // Closing in finally returns the shared connection to the closed state even when
                // the script fails. SqlConnection refuses a new connection string while open, so
                // the next ExecuteSql call needs it closed.
                cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Creates the database strDBName, then runs each embedded script against it in the listed
        /// order.
        /// </summary>
        protected void AddDBTable(string strDBName)
        {
            try
            {
                // strDBName (the "dbname" install parameter) names the database that is created and
                // filled, bracketed as an identifier. CREATE DATABASE fails if the database already
                // exists, which stops the install before any script runs.
                ExecuteSql("master", "CREATE DATABASE [" + strDBName.Replace("]", "]]") + "]");
                // sql.txt runs first, right after the database exists. The scripts after it run
                // one at a time, and the first failure, in reading or in executing a script, ends
                // the sequence.
                ExecuteSql(strDBName, GetSql("sql.txt"));
                ExecuteSql(strDBName, GetSql("NuevoUsuario.txt"));
                ExecuteSql(strDBName, GetSql("UsuarioAdmin.txt"));
                ExecuteSql(strDBName, GetSql("ActivarPersonal.txt"));
                ExecuteSql(strDBName, GetSql("ActualizarStock.txt"));
                ExecuteSql(strDBName, GetSql("ActualizarStockDetalleAlmacen.txt"));
                ExecuteSql(strDBName, GetSql("ActualizarStockPedido.txt"));
                ExecuteSql(strDBName, GetSql("ConsultarUsuario.txt"));
                ExecuteSql(strDBName, GetSql("EliminarAlmacen.txt"));
                ExecuteSql(strDBName, GetSql("EliminarCategoria.txt"));
                ExecuteSql(strDBName, GetSql("EliminarCliente.txt"));
                ExecuteSql(strDBName, GetSql("EliminarPersonal.txt"));
                ExecuteSql(strDBName, GetSql("EliminarProducto.txt"));
                ExecuteSql(strDBName, GetSql("EliminarProveedor.txt"));
                ExecuteSql(strDBName, GetSql("EliminarUsuario.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromAlmacen.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromAlmacenByCodigo.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromCategoria.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromCliente.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromDetalleAlmacen.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromDetalleAlmacenByNombre.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromDetalleAlmacenStockMalo.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromDetalleVentaByCodVenta.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromHistoricoAB.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromHistoricoABByCodProd.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromHistoricoABByFecha.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromHistoricoByCodProd.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromHistoricoByFecha.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromHistoricoDetallePedido.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromHistoricoIngresoPedidoByFecha.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromHistoricoIngresoPedidoByRaz_Soc.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromHistoricoTransferencia.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromPedido.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromPedidoByFecha.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromPedidoByNombPers.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromPersonal.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromProducto.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromProveedor.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromUsuarios.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromUsuariosByNombre.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromVenta.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromVentaByFecha.txt"));
                ExecuteSql(strDBName, GetSql("GetAllFromVentasByNombPers.txt"));
                ExecuteSql(strDBName, GetSql("GetFromCategoriaByNombre.txt"));
                ExecuteSql(strDBName, GetSql("GetFromCategoriaByUbic.txt"));
                ExecuteSql(strDBName, GetSql("GetFromClienteByNombre.txt"));
                ExecuteSql(strDBName, GetSql("GetFromPedidoByFechasNoIngresado.txt"));
                ExecuteSql(strDBName, GetSql("GetFromPedidosByNombPersNoActivados.txt"));
                ExecuteSql(strDBName, GetSql("GetFromPersonalByDescNoActivados.txt"));
                ExecuteSql(strDBName, GetSql("GetFromPersonalByDni.txt"));
                ExecuteSql(strDBName, GetSql("GetFromProductoByAlmacen.txt"));
                ExecuteSql(strDBName, GetSql("GetFromProductoByNombre.txt"));
                ExecuteSql(strDBName, GetSql("GetFromProveedorByNombre.txt"));
                ExecuteSql(strDBName, GetSql("GetProductosFromAlmacen.txt"));
                ExecuteSql(strDBName, GetSql("IngresarPedido.txt"));
                ExecuteSql(strDBName, GetSql("pa_buscarCliente.txt"));
                ExecuteSql(strDBName, GetSql("pa_buscarPersonal.txt"));
                ExecuteSql(strDBName, GetSql("pa_modificarCliente.txt"));
                ExecuteSql(strDBName, GetSql("ReducirStockOrigen.txt"));
                ExecuteSql(strDBName, GetSql("RegistarProducto.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarAlmacen.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarCategoria.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarCliente.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarDetallePedido.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarDetPedido.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarDetVenta.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarEditarUsuario.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarHistorico.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarHistorico_AB.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarHistoricoIngPedido.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarNuevoProductoEnAlmacen.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarPedido.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarPersonal.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarProveedor.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarStockIngreso.txt"));
                ExecuteSql(strDBName, GetSql("RegistrarVenta.txt"));
                ExecuteSql(strDBName, GetSql("RetornarAlmacenesOrigen.txt"));
                ExecuteSql(strDBName, GetSql("RetornarPedidoNoIngresado.txt"));
                ExecuteSql(strDBName, GetSql("RetornarPersonalSinUsuario.txt"));
                ExecuteSql(strDBName, GetSql("RetornarProductoPedido.txt"));
                ExecuteSql(strDBName, GetSql("RetornarUltimoProducto.txt"));
                // ValidarUsuario.txt is the last script, so reaching the end of this block means
                // every script ran without an exception.
                ExecuteSql(strDBName, GetSql("ValidarUsuario.txt"));
            }
            catch (System.Exception ex)
            {
                // Reports the failure, then rethrows so that Install fails. The new database and
                // anything the earlier scripts created are not removed here.
                Microsoft.VisualBasic.Interaction.MsgBox("In exception handler: " + ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
                throw ex;
            }


        }

        /// <summary>
        /// Called by the installer framework during installation, with stateSaver as the dictionary
        /// in which it keeps state for later steps.
        /// </summary>
        public override void Install(System.Collections.IDictionary stateSaver)
        {

            // The base installation runs before the database is created, and an exception from
            // AddDBTable propagates out of Install.
            base.Install(stateSaver);
            // If no "dbname" value is given, Parameters returns null and the database is ZENVOZA.
            AddDBTable(Context.Parameters["dbname"] ?? "ZENVOZA");

        }
    }
}
