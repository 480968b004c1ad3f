/*
 * Implements IVentaBL by forwarding sale registration, stock adjustment and sale listings to a
 * VentaDataAccess object built in the constructor. RegistrarVenta and ActualizarStock are
 * independent calls, and this class never makes one on behalf of the other.
 */
using System;
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public class VentaBL:IVentaBL
    {
        /// <summary>
        /// As in PedidoBL, the field is typed as the concrete VentaDataAccess rather than an
        /// interface.
        /// </summary>
        private VentaDataAccess ventaDAL;

        public VentaBL()
        {
            this.ventaDAL = new VentaDataAccess();
        }

        public void RegistrarVenta(Venta venta)
        {
            ventaDAL.RegistrarVenta(venta);
        }
 
        public void ActualizarStock(int id_producto, int cantidad)
        {
            ventaDAL.ActualizarStock(id_producto, cantidad);
        }

        public List<Venta> GetAllFromVenta()
        {
            return this.ventaDAL.GetAllFromVenta();
        }

        public List<Venta> GetAllFromVentaByFechas(DateTime f_inicio, DateTime f_fin)
        {
            return this.ventaDAL.GetAllFromVentaByFechas(f_inicio,f_fin);
        }

        public List<Venta> GetAllFromVentaByNombPers(string nomb_pers)
        {
            return this.ventaDAL.GetAllFromVentaByNombPers(nomb_pers);
        }
    }
}
