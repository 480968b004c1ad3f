using System;
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for sales, their stock updates and detail loading.
    /// </summary>
    public interface IVentaDataAccess
    {
        List<Venta> GetAllFromVenta();
        //Obtener ventas por Fechas
        List<Venta> GetAllFromVentaByFechas(DateTime f_inicio, DateTime f_fin);
        //Obtener las ventas por Nombre del Personal
        List<Venta> GetAllFromVentaByNombPers(string nomb_pers);

        void RegistrarVenta(Venta venta);

        //Actualizar Stock
        void ActualizarStock(int id_producto, int cantidad);

        /// <summary>
        /// Fills in the detail lines of the Venta object passed in.
        /// </summary>
        void CargarDetalle(Venta venta);
    }
}
