/*
 * Represents one product's stock in one warehouse. It keeps the linked Producto and Almacen
 * objects plus flat copies of their id, name and location. Assigning Producto or Almacen fills
 * those flat fields at that moment, and later edits to the linked objects do not reach them.
 */
namespace zenvoza.Entities
{
    public class DetalleAlmacen
    {
        public DetalleAlmacen()
        {
            _stockmalo = 0;
             // This sum runs once, while Stock_B and Stock_M are both still 0, so Stock_T starts
             // at 0. Later changes to either stock do not update it, so Stock_T has to be set on
             // its own.
             _stocktotal = Stock_B + Stock_M;// el calculo total de stock -malo se calcula en el constructor
        }
       //conexion 
       
        private int _cod_productoID;
        public int Cod_Prod
        {
            get { return _cod_productoID; }
            set { _cod_productoID = value; }
        }

        private int _cod_almacenID;
        public int Cod_Alm
        {
            get { return _cod_almacenID; }
            set { _cod_almacenID = value; }
        }

        private int _stockbueno;
        public int Stock_B
        {
            get { return _stockbueno; }
            set { _stockbueno = value; }
        }
        private string _nombre_prod;
        public string Nombre_Prod
        {
            get { return _nombre_prod; }
            set { _nombre_prod = value; }
        }

        private string _ubic_alm;
        public string Ubic_Alm
        {
            get { return _ubic_alm; }
            set { _ubic_alm = value; }
        }

        private int _stocktotal;
        public int Stock_T
        {
            get { return _stocktotal; }
            set { _stocktotal = value; }
        }

        private int _stockmalo;
        public int Stock_M
        {
            get { return _stockmalo; }
            set { _stockmalo = value; }
        }

        //entity
        private Producto _producto;
        private Almacen _almacen;
        public Producto Producto
        {
            get { return _producto; }
            set
            {
                _producto = value;
                // Reading value.Id_Producto dereferences the argument, so assigning null throws
                // here after _producto has already been set to null.
                Cod_Prod = value.Id_Producto;
                Nombre_Prod = value.Nombre;
                
            }

        }
         public Almacen Almacen
        {
            get { return _almacen; }
            set { _almacen = value;
            // Same pattern as Producto: the Almacen object's ID_Almacen and Ubicacion are copied
            // into Cod_Alm and Ubic_Alm.
            Cod_Alm = value.ID_Almacen;
            Ubic_Alm = value.Ubicacion;
            
            }
        }
        
    }

}
