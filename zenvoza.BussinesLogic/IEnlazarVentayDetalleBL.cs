/*
 * Declares a single query that returns the detail lines of a sale, by sale code.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IEnlazarVentayDetalleBL
    {
        List<DetalleVenta> GetAllFromDetalleByVentaId(int codVenta);
    }
}
