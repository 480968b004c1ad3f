/*
 * Models one line of a Venta with product id and name, quantity, unit price and optional
 * references to the Producto and the parent Venta. Assigning Producto fills ProductoId and
 * ProductName from it.
 */
namespace zenvoza.Entities
{
    public class DetalleVenta
    {     
       //conexion 
        private int _ventaId;
        private int _productoId;
        private string _productName;
        private decimal _cantidad;
        private decimal _precio;

         
        public string ProductName
        {
            get { return _productName; }
            set { _productName = value; }
        }
       
        //entity
        private Producto _producto;
        private Venta _venta;

        public int VentaId
        {
            get { return _ventaId; }
            set { _ventaId = value; }
        }

        public int ProductoId
        {
            get { return _productoId; }
            set { _productoId = value; }
        }

       

        public decimal Cantidad
        {
            get { return _cantidad; }
            set { _cantidad = value; }
        }

        public decimal Precio
        {
            get { return _precio; }
            set { _precio = value; }
        }


        public Producto Producto
        {
            get { return _producto; }
            set
            {
                _producto = value;
                // A null value throws on this read, after _producto has already been stored as
                // null.
                ProductoId = value.Id_Producto;
                ProductName = value.Nombre;
            }

        }

        public Venta Venta
        {
            get { return _venta; }
            // Only the reference is stored; VentaId is not copied from the Venta and has to be set
            // directly.
            set { _venta = value;
            

            }
        }

        private decimal _monto;
        public decimal Monto
        {
            // Monto is computed on each read as Cantidad times Precio, not taken from _monto; for
            // example 2 × 8.25 = 16.50.
            get { return _cantidad*_precio; }
            set { _monto = value; }
        }



    }
}
