/*
 * Declares the warehouse-stock contract that DetalleAlmacenBL implements. It covers recording
 * stock entries, listing a warehouse's products, reading, reducing and updating stock, and placing
 * a new product in a warehouse.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IDetalleAlmacenBL
    {
        void RegistrarIngresoStock(DetalleAlmacen detalle, Producto producto); 
        List<DetalleAlmacen> GetProductosFromAlmacen(int codigo);
        List<DetalleAlmacen> GetProductosFromAlmacenByNombre(string nombre,int cod_alm);
        /// <summary>
        /// Product code comes first here, while the stock readers below take the warehouse code
        /// first.
        /// </summary>
        void ReducirStock(int cod_prod, int cod_alm, int cantidad);
        int Retornar_Stock(int cod_alm, int cod_prod);
        int Retornar_Stock_B(int cod_alm, int cod_prod);
        void ActualizarStockDetalleAlmacen(int mov,int cant, int cod_alm,int cod_prod);
        void RegistrarNuevoProductoEnAlmacen(Producto producto, Almacen almacen, int id_prod);

    }
}
