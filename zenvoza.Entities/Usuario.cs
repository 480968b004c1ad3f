/*
 * Represents a login account: user name, password and flattened staff data. Assigning Personal
 * copies its code, job title, DNI and given name into Cod_Personal, Cargo, DNI and Nombre_Pers, so
 * these can be read without the Personal object.
 */
namespace zenvoza.Entities
{
   public class Usuario
    {
        private string _nomb_Usuario;
        /// <summary>
        /// HistoricoAB and Historico_IngPedido copy this into their Nombre_Usuario when their
        /// Usuario is set.
        /// </summary>
        public string Nomb_Usuario
        {
            get { return _nomb_Usuario; }
            set { _nomb_Usuario = value; }
        }
        private string _password;
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        private int _personalID;
        public int Cod_Personal
        {
            get { return _personalID; }
            set { _personalID = value; }
        }
        private string _cargo;
        public string Cargo
        {
            get { return _cargo; }
            set { _cargo = value; }
        }
        private string _dni;
        public string DNI
        {
            get { return _dni; }
            set { _dni = value; }
        }
        private string _nombre_pers;
        public string Nombre_Pers
        {
            get { return _nombre_pers; }
            set { _nombre_pers = value; }
        }
       
        /*conectar con clase personal*/
        private Personal _personal;
        public Personal Personal
        {
            get { return _personal; }
            set 
            {
                _personal = value;
                // The four copies run in this order. A null value throws on the first read, after
                // _personal is already set to null.
                Cod_Personal = value.Cod_Personal;
                Cargo = value.cargo;
                DNI = value.dni;
                Nombre_Pers = value.nombre;

            }
            
        }
    }
}
