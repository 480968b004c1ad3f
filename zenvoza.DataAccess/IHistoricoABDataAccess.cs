using System;
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for the HistoricoAB movement history.
    /// </summary>
    public interface IHistoricoABDataAccess
    {
        /// <summary>
        /// Registrar el movimiento
        /// </summary>
        void RegistrarHistoricoAB(HistoricoAB historicoAB);
        /// <summary>
        /// Mostrar todos los movimientos
        /// </summary>
        List<HistoricoAB> GetAllFromHistoricoAB();
        /// <summary>
        /// Filtro de la lista por fechas
        /// </summary>
        List<HistoricoAB> GetAllFromHistoricoABByFechas(DateTime f_inicio, DateTime f_fin);
        /// <summary>
        /// Filtro de la lista por codigo
        /// </summary>
        List<HistoricoAB> GetAllFromHistoricoABByCodProd(string cod_prod);
    }
}
