/*
 * Logs the receipt of a Pedido into a warehouse: who registered it, the order's id, date and
 * supplier name, the warehouse, a document number and type, and when it was logged. Setting
 * Usuario, Pedido or Almacen copies fields from the given object, so that object should already be
 * fully populated.
 */
using System;


namespace zenvoza.Entities
{
    public class Historico_IngPedido
    {
        public Historico_IngPedido()
        {
            // Fecha is this log entry's own creation time, separate from Fecha_Pedido, which comes
            // from the order.
            _fecha = DateTime.Now;
        }
        //private para guardar conectar con la otra clase entities 
        
        private Usuario _usuario;
        private Pedido _pedido;
        private Almacen _almacen;

        private DateTime _fecha;

        private int _id_historico_pedido;
        public int Id_Historico_Pedido {

            get { return _id_historico_pedido; }
            set { _id_historico_pedido = value; }
        }
        private int _id_pedido;
        public int ID_Pedido {

            get { return _id_pedido; }
            set { _id_pedido = value; }
        }
   
        /// <summary>
        /// Filled from Pedido.Fecha, which Pedido's constructor sets to its own creation time
        /// unless overwritten.
        /// </summary>
        private DateTime _fecha_pedido;
        public DateTime Fecha_Pedido {

            get { return _fecha_pedido; }
            set { _fecha_pedido = value; }
        }
        private string _raz_soc;
        public string Raz_Soc {

            get { return _raz_soc; }
            set { _raz_soc = value; }
        }
        private int _id_almacen;
        public int ID_Almacen {

            get { return _id_almacen; }
            set { _id_almacen = value; }
        }
        private string _ubicacion;
        public string Ubicacion {

            get { return _ubicacion; }
            set { _ubicacion = value; }
        }
        /// <summary>
        /// Num_Doc and Tipo_Doc are not filled by any of the object setters and must be assigned
        /// directly.
        /// </summary>
        private string _num_doc;
        public string Num_Doc {

            get { return _num_doc; }
            set { _num_doc = value; }
        }
        private string _tipo_doc;
        public string Tipo_Doc {

            get { return _tipo_doc; }
            set { _tipo_doc = value; }
        }
        private string _nombre_usuario;
        public string Nombre_Usuario {

            get { return _nombre_usuario; }
            set { _nombre_usuario = value; }
        }
        public Usuario Usuario
        {
            get { return _usuario; }
            set
            {
                _usuario = value;
                Nombre_Usuario = value.Nomb_Usuario;

            }
        }
        public Pedido Pedido
        {
            get { return _pedido; }
            set
            {
                _pedido = value;
                // Raz_soc is copied as it stands now, so assigning a Pedido whose Proveedor has
                // not yet been set leaves Raz_Soc null.
                ID_Pedido = value.Id;
                Fecha_Pedido = value.Fecha;
                Raz_Soc = value.Raz_soc;
              

            }
        }
        public Almacen Almacen
        {
            get { return _almacen; }
            set
            {
                _almacen = value;
                ID_Almacen = value.ID_Almacen;
                Ubicacion = value.Ubicacion;

            }
        }
        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }
    }
}
