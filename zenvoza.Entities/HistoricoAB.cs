/*
 * Records one stock movement: the product, the warehouse, the user who made it, the unit count,
 * movement and reason text, and a timestamp. Assigning Usuario, Almacen_Or or Producto stores the
 * object and copies its identifying fields into flat properties. Those copies hold the values
 * present at assignment and do not follow later edits to the linked objects.
 */
using System;

namespace zenvoza.Entities
{
    public class HistoricoAB
    {
        public HistoricoAB()
        {
           // DateTime.Now is local time at construction, so an entry built early and saved later
           // keeps the earlier time unless Fecha is overwritten.
           _fecha = DateTime.Now;
        }
        //private para guardar conectar con la otra clase entities 
        
        private Usuario _usuario;
        private DateTime _fecha;
        private Almacen _almacen;
        private Producto _producto;

        private int _id_historico;
        public int Id_Historico {

            get { return _id_historico; }
            set { _id_historico = value; }
        }
        private int _id_almacen;
        public int ID_Almacen
        {

            get { return _id_almacen; }
            set { _id_almacen = value; }
        }
        private string _ubicacion;
        public string Ubicacion 
        {

            get { return _ubicacion; }
            set { _ubicacion = value; }
        
        }
   
        private int _id_prod;
        public int ID_Prod {

            get { return _id_prod; }
            set { _id_prod = value; }
        }
        /// <summary>
        /// Cod_Prod holds the product's string code. It is separate from the integer ID_Prod, and
        /// the Producto setter fills both.
        /// </summary>
        private string _Cod_prod;
        public string Cod_Prod {

            get { return _Cod_prod; }
            set { _Cod_prod = value; }
        }
        private string _nombre;
        public string Nombre {

            get { return _nombre; }
            set { _nombre = value; }
        }
        private int _cantidad;
        public int Cantidad {

            get { return _cantidad; }
            set { _cantidad = value; }
        }
        /// <summary>
        /// Movimiento and Motivo are free text; nothing here restricts their values.
        /// </summary>
        private string _movimiento;
        public string Movimiento {

            get { return _movimiento; }
            set { _movimiento = value; }
        }
        private string _motivo;
        public string Motivo {

            get { return _motivo; }
            set { _motivo = value; }
        }
        private string _nombre_usuario;
        public string Nombre_Usuario {

            get { return _nombre_usuario; }
            set { _nombre_usuario = value; }
        }
        public Usuario Usuario
        {
            get { return _usuario; }
            set { 
                _usuario = value;
                Nombre_Usuario=value.Nomb_Usuario;
                
            }
        }
        public DateTime Fecha
        {
            get { return _fecha; }
            set { _fecha = value; }
        }
       
        /// <summary>
        /// Almacen_Or fills ID_Almacen and Ubicacion from the warehouse. A null value throws after
        /// _almacen is stored.
        /// </summary>
        public Almacen Almacen_Or
        {
            get { return _almacen; }
            set { 
                _almacen = value;
                ID_Almacen=value.ID_Almacen;
                Ubicacion=value.Ubicacion;
            }
        }
        public Producto Producto
        {
            get { return _producto; }
            set
            {

                _producto = value;
                ID_Prod = value.Id_Producto;
                Cod_Prod = value.Cod_Producto;
                Nombre = value.Nombre;      
                
            }
        }
        
    }

}
