/*
 * Holds a staff member's record: integer code, DNI, given name, both surnames, address, phone and
 * job title, as plain properties. Pedido, Venta and Usuario copy Cod_Personal and nombre from it
 * when assigned, and Usuario also copies cargo and dni.
 */
namespace zenvoza.Entities
{
    public class Personal
    {
        private int _Cod_Personal;
        public int Cod_Personal
        {
            get { return _Cod_Personal; }
            set { _Cod_Personal = value; }
        }

        private string _dni;
        public string dni
        {
            get { return _dni; }
            set { _dni = value; }
        }

        private string _nombre;
        /// <summary>
        /// Only nombre, without the surnames, is copied into the display names of the other
        /// entities.
        /// </summary>
        public string nombre
        {
            get { return _nombre; }
            set { _nombre = value; }
        }
     
        private string _ap_pat_per;
        public string ap_pat_per {
            get { return _ap_pat_per; }
            set { _ap_pat_per = value; }
        }

        private string _ap_mat_per;
        public string ap_mat_per
        {
            get { return _ap_mat_per; }
            set { _ap_mat_per = value; }
        }

        private string _direccion;
        public string direccion
        {
            get { return _direccion; }
            set { _direccion = value; }
        }

        private string _telefono;
        public string telefono
        {
            get { return _telefono; }
            set { _telefono = value; }
        }

        private string _cargo;
        public string cargo
        {
            get { return _cargo; }
            set { _cargo = value; }
        }

    }
}
