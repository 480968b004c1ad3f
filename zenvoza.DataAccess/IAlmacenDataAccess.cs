using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for warehouse listing, search, registration and deletion.
    /// </summary>
    public interface IAlmacenDataAccess
    {
        //Buscar un almacen por ubicacion
        List<Almacen> GetFromAlmacenByUbic(string criterio);
        //Obtener Todos 
        List<Almacen> GetAllFromAlmacen();
        //Get all por Codigo
        List<Almacen> GetAllFromAlmacenByCodigo(int codigo);

        void RegistrarAlmacen(Almacen almacen);
        void EliminarAlmacen(Almacen almacen);

        /// <summary>
        /// Returns warehouses filtered by both a code and a location string.
        /// </summary>
        List<Almacen> RetornarAlmacenesOrigen(int codigo, string ubic);
    }
}
