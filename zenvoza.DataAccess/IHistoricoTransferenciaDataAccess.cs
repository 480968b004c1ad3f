using System;
using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for the transfer movement history.
    /// </summary>
    public interface IHistoricoTransferenciaDataAccess
    {
        /// <summary>
        /// Registrar el movimiento
        /// </summary>
        void RegistrarHistorico(Historico historico);
        /// <summary>
        /// Mostrar los movimientos de transferencia
        /// </summary>
       List<Historico> GetAllFromHistorico();
        /// <summary>
        /// Filtro de la lista por fechas
        /// </summary>
        List<Historico> GetAllFromHistoricoByFechas(DateTime f_inicio, DateTime f_fin);
        /// <summary>
        /// Filtro de la lista por codigo
        /// </summary>
        List<Historico> GetAllFromHistoricoByCodProd(string cod_prod);
    }
}
