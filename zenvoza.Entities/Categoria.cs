/*
 * Holds a product category's numeric code, name and description as plain read-write properties.
 * Producto copies the code and the name from it when its Categoria property is assigned.
 */
namespace zenvoza.Entities
{
    public class Categoria
    {
        private int _Cod_categoria;
        public int Cod_categoria
        {
            get { return _Cod_categoria; }
            set { _Cod_categoria = value; }
        }

        private string _Nombre;
        public string Nombre
        {
            get { return _Nombre; }
            set { _Nombre = value; }
        }

        private string _Descripcion;
        public string Descripcion

        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }

    }
}
