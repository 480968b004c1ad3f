/*
 * Declares the sales contract: listing all sales, by date range or by staff name, registering a
 * sale and adjusting a product's stock.
 */
using System;
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IVentaBL
    {
        List<Venta> GetAllFromVenta();
        List<Venta> GetAllFromVentaByFechas(DateTime f_inicio, DateTime f_fin);
        List<Venta> GetAllFromVentaByNombPers(string nomb_pers);

        void RegistrarVenta(Venta venta);
        void ActualizarStock(int id_producto, int cantidad);
    }
}
