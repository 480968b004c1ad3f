/*
 * Declares the warehouse operations available to callers: searches by location and by code, a full
 * listing, registration and deletion. It also declares RetornarAlmacenesOrigen, which takes a code
 * and a location.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IAlmacenBL
    {
        /// <summary>
        /// Searches warehouses by location.
        /// </summary>
        List<Almacen> GetFromAlmacenByUbic(string criterio);
        List<Almacen> GetAllFromAlmacen();
        void RegistrarAlmacen(Almacen almacen);
        void EliminarAlmacen(Almacen almacen);

        List<Almacen> GetAllFromAlmacenByCodigo(int codigo);
        List<Almacen> RetornarAlmacenesOrigen(int codigo, string ubic);
    }
}
