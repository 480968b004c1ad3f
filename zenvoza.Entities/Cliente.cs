/*
 * Carries a customer record as plain get/set properties with no validation or defaults, so the
 * strings start as null and codigo_Cliente as 0. Venta reads codigo_Cliente and razon_social when
 * its Cliente property is assigned and copies them into its own ClienteId and raz_soc.
 */
namespace zenvoza.Entities
{
    public class Cliente
    {
        private int _codigo_Cliente;
        public int codigo_Cliente
        {
            get { return _codigo_Cliente; }
            set { _codigo_Cliente = value; }
        }


        private string _razon_social;
        public string razon_social
        {
            get { return _razon_social; }
            set { _razon_social = value; }
        }

        private string _DNI_RUC;
        /// <summary>
        /// DNI_RUC is one free string; nothing here checks its length or format.
        /// </summary>
        public string DNI_RUC        
    {
          get { return _DNI_RUC; }
          set { _DNI_RUC = value; }
      }

        private string _AP_Materno;
        public  string AP_Materno
        {
            get { return _AP_Materno; }
            set  { _AP_Materno = value; }
        }


        private string _tipo;
        public string tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }


        private string _AP_Paterno;
        public string AP_Paterno
        {
            get { return _AP_Paterno; }
            set { _AP_Paterno = value; }
        }

        private string _telefono;
        public string telefono
        {
            get { return _telefono; }
            set { _telefono = value; }
        }

        private string _direccion;
        public string direccion
        {
            get { return _direccion; }
            set { _direccion = value; }
        }
    }
}
