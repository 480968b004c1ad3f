/*
 * Reads the detail lines of one sale by forwarding the sale code to a DetalleVentaDataAccess
 * instance created in the constructor, and returns its list unchanged.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public class EnlazarVentayDetalleBL : IEnlazarVentayDetalleBL
    {
        private IDetalleVentaDataAccess ventaDAL;

        public EnlazarVentayDetalleBL()
        {
            this.ventaDAL = new DetalleVentaDataAccess();
        }

        public List<DetalleVenta> GetAllFromDetalleByVentaId(int codVenta)
        {
            return ventaDAL.GetAllFromDetalleByVentaId(codVenta);
        }

        
    }
}
