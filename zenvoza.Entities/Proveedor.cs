/*
 * Holds a supplier's code, RUC, business name, description, phone and a second integer identifier
 * as plain properties. Pedido and Producto take codigo_Proveedor as the supplier key, and Pedido
 * also copies razon_social.
 */
namespace zenvoza.Entities
{
    public class Proveedor
    {


        private int _codigo_Proveedor;
        public int codigo_Proveedor
        {
            get { return _codigo_Proveedor; }
            set { _codigo_Proveedor = value; }
        }

        private string _RUC;
        public string RUC
        {
            get { return _RUC; }
            set { _RUC = value; }
        }

        private string _razon_social;
        public string razon_social
        {
            get { return _razon_social; }
            set { _razon_social = value; }
        }

        private string _Descripcion;
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

        private string _telefono;
        public string telefono
        {
            get { return _telefono; }
            set { _telefono = value; }
        }

        /// <summary>
        /// id_Proveedor is separate from codigo_Proveedor and is filled only by direct assignment.
        /// </summary>
        private int _id_Proveedor;
        public int id_Proveedor
        {
            get { return _id_Proveedor; }
            set { _id_Proveedor = value; }
        }
    }

}
