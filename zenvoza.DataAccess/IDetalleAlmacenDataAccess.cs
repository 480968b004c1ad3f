using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for per-warehouse product stock: queries, stock changes and order entries.
    /// </summary>
    public interface IDetalleAlmacenDataAccess
    {
        //obtener los productos del almacen
        List<DetalleAlmacen> GetProductosFromAlmacen(int codigo);
        //Retornar Stock
        int Retornar_Stock(int cod_alm, int cod_prod);
        //Retornar el Stock Bueno
        int Retornar_Stock_B(int cod_alm, int cod_prod);
        //Buscar un producto por nombre
        List<DetalleAlmacen> GetProductosFromAlmacenByNombre(string nombre, int cod_alm);

        //Registrar el Ingreso de nuevos Productos
        void RegistrarIngresoStock(DetalleAlmacen detalle, Producto producto);

        //Reducir el stock
        void ReducirStock(int cod_prod, int cod_alm, int cantidad);
        //Actualizar Stock
        void ActualizarStockDetalleAlmacen(int mov, int cant, int cod_alm, int cod_prod);
        //Registrar en detalle de almacen en pedido
        void RegistrarDetallePedido(List<DetallePedido> productos, int cod_alm, string ubic_alm);


        /// <summary>
        /// Links a product to a warehouse, with the product id passed separately from the Producto
        /// object.
        /// </summary>
        void RegistrarNuevoProductoEnAlmacen(Producto producto, Almacen almacen, int id_prod);
    }
}
