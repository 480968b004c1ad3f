/*
 * Describes a product with an integer id, a string code, name, price, stock and links to its
 * category and supplier. Setting Categoria or Proveedor stores the object and copies its key, plus
 * the category name, into flat fields. ToString formats the product as code and name for display.
 */
namespace zenvoza.Entities

{
    public class Producto
    {
        private Proveedor _proveedor;
        private Categoria _categoria;

        private int _Id_Producto;
        public int Id_Producto
        {
            get { return _Id_Producto; }
            set { _Id_Producto = value; }
        }

        private string _Cod_Producto;
        public string Cod_Producto
        {
            get { return _Cod_Producto; }
            set { _Cod_Producto = value; }
        }

        private int _Cod_Categoria;
        public int Cod_Categoria
        {
            get { return _Cod_Categoria; }
            set { _Cod_Categoria = value; }


        }

        private string _nombre_categoria;
        public string nombre_Categoria
        {
            get { return _nombre_categoria; }
            set { _nombre_categoria = value; }


        }


       
        private string _Nombre;
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private decimal _Precio;
        public decimal Precio
        {
            get { return _Precio; }
            set { _Precio = value; }
        }

        private double _Stock;
        public double Stock
        {
            get { return _Stock; }
            set { _Stock = value; }
        }

        private int _id_proveedor;
        public int id_Proveedor
        {
            get { return _id_proveedor; }
            set { _id_proveedor = value; }
        }

        public Proveedor Proveedor
        {
            get { return _proveedor; }
            set { _proveedor = value;
            // The key copied is codigo_Proveedor, matching what Pedido uses as ProveedorId.
            id_Proveedor = value.codigo_Proveedor;

            }
        }

        public Categoria Categoria
        {
            get { return _categoria; }
            set { _categoria = value;
                // Both copies read value, so a null Categoria throws after _categoria is stored.
                Cod_Categoria = value.Cod_categoria;
              nombre_Categoria = value.Nombre;
            }
        }
        public override string ToString()
        {
            // For Cod_Producto "P01" and Nombre "Arroz" this returns "P01 - Arroz". A null part
            // concatenates as empty, giving " - Arroz".
            return Cod_Producto + " - " + Nombre;
        }
        

    }
}
