using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for sale line items.
    /// </summary>
    public interface IDetalleVentaDataAccess
    {
        void RegistrarDetalle(DetalleVenta detalle);
        void RegistrarDetalle(List<DetalleVenta> detalles,int ventaId);
        //Obtener el detalle de venta por id de venta
        List<DetalleVenta> GetFromDetalleByCodigoVenta(int codVenta);

        /// <summary>
        /// Lists the detail lines of the sale whose code is given.
        /// </summary>
        List<DetalleVenta> GetAllFromDetalleByVentaId(int codVenta);
    }
}
