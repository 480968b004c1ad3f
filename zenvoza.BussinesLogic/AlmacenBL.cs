/*
 * Exposes warehouse listing, registration, deletion and searches by location, by code, or by code
 * plus location through IAlmacenBL. Every method passes its arguments untouched to one data-access
 * object and returns that object's result, so null or empty criteria reach the data layer as
 * given.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;


namespace zenvoza.BussinesLogic
{
    /// <summary>
    /// Warehouse operations forwarded to the data layer.
    /// </summary>
    public class AlmacenBL:IAlmacenBL
    {
        private IAlmacenDataAccess dataAccess;

        public AlmacenBL()
        {
            // Each instance is tied to the concrete AlmacenDataAccess here, so using another store
            // means changing this constructor.
            this.dataAccess = new AlmacenDataAccess();
        }

        public List<Almacen> GetAllFromAlmacen()
        {
            return dataAccess.GetAllFromAlmacen();
        }

        public void RegistrarAlmacen(Almacen almacen)
        {
            dataAccess.RegistrarAlmacen(almacen);
        }

        public void EliminarAlmacen(Almacen almacen)
        {
            dataAccess.EliminarAlmacen(almacen);
        }

        public List<Almacen> GetFromAlmacenByUbic(string criterio)
        {
            return dataAccess.GetFromAlmacenByUbic(criterio); 
        }

        public List<Almacen> GetAllFromAlmacenByCodigo(int codigo)
        {
            return dataAccess.GetAllFromAlmacenByCodigo(codigo);
        }

        public List<Almacen> RetornarAlmacenesOrigen(int codigo, string ubic)
        {
            return dataAccess.RetornarAlmacenesOrigen(codigo, ubic);
        }

    }
}
