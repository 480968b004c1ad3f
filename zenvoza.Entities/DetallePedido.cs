/*
 * Models one line of a Pedido: product id and name, quantity, unit price and optional references
 * to the Producto and the parent Pedido. Setting Producto copies its Id_Producto and Nombre into
 * ProductoId and ProductoName.
 */
namespace zenvoza.Entities
{
    public class DetallePedido
    {     
       //conexion 
        private int _pedidoId;
        private int _productoId;
        private string _productoName;
        private decimal _cantidad;
        private decimal _precio;
       
        //entity
        private Producto _producto;
        private Pedido _pedido;

        public int PedidoId
        {
            get { return _pedidoId; }
            set { _pedidoId = value; }
        }

        public int ProductoId
        {
            get { return _productoId; }
            set { _productoId = value; }
        }

        public string ProductoName
        {
            get { return _productoName; }
            set { _productoName = value; }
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
                ProductoId = value.Id_Producto;
                ProductoName = value.Nombre;
            }

        }

        public Pedido Pedido
        {
            get { return _pedido; }
            // Setting Pedido only stores the reference; PedidoId is not filled from it and must be
            // assigned separately.
            set { _pedido = value;

            }
        }

        private decimal _monto;
        public decimal Monto
        {
            // The getter ignores _monto and returns Cantidad times Precio, so it follows the
            // current values; for example 3 units at 12.50 give 37.50.
            get { return _cantidad*_precio; }
            set { _monto = value; }
        }



    }
}
