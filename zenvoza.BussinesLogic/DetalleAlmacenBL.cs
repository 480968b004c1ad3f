/*
 * Exposes per-warehouse product stock operations by delegating every call to one
 * DetalleAlmacenDataAcess object created in the constructor. These cover recording stock entries,
 * reducing and updating quantities, reading stock levels and listing a warehouse's products.
 * Arguments pass through in the order they arrive, so the parameter order of each method matters
 * to callers.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;


namespace zenvoza.BussinesLogic
{
    public class DetalleAlmacenBL:IDetalleAlmacenBL
    {
        private IDetalleAlmacenDataAccess detalleDAL;

        public DetalleAlmacenBL()
        {
            this.detalleDAL = new DetalleAlmacenDataAcess();
        }
        public void RegistrarIngresoStock(DetalleAlmacen detalle, Producto producto)
        {
            detalleDAL.RegistrarIngresoStock(detalle,producto);
        }

        /// <summary>
        /// Takes the product code before the warehouse code, which is the reverse of Retornar_Stock
        /// and Retornar_Stock_B.
        /// </summary>
        public void ReducirStock(int cod_prod, int cod_alm, int cantidad)
        {
            detalleDAL.ReducirStock(cod_prod, cod_alm, cantidad);
        }

        public List<DetalleAlmacen> GetProductosFromAlmacen(int codigo)
        {
             return detalleDAL.GetProductosFromAlmacen(codigo);    
        }

        public List<DetalleAlmacen> GetProductosFromAlmacenByNombre(string nombre,int cod_alm)
        {
            return detalleDAL.GetProductosFromAlmacenByNombre(nombre, cod_alm);
        }
        public int Retornar_Stock(int cod_alm, int cod_prod)
        {
            return detalleDAL.Retornar_Stock(cod_alm, cod_prod); 
        }

        public int Retornar_Stock_B(int cod_alm, int cod_prod)
        {
            return detalleDAL.Retornar_Stock_B(cod_alm, cod_prod); 
        }

        /// <summary>
        /// The mov and cant values are passed untouched, and the data layer decides how they change
        /// the stored quantity.
        /// </summary>
        public void ActualizarStockDetalleAlmacen(int mov,int cant, int cod_alm,int cod_prod)
        {
            detalleDAL.ActualizarStockDetalleAlmacen(mov,cant, cod_alm, cod_prod);
        }

        public void RegistrarNuevoProductoEnAlmacen(Producto producto, Almacen almacen, int id_prod)
        {
            detalleDAL.RegistrarNuevoProductoEnAlmacen(producto, almacen, id_prod);
        }

    }
}
