/*
 * Serves client listing, search, deletion and registration for IClienteBL. Each call is handed to
 * a ClienteDataAccess instance created in the constructor, with arguments passed through unchanged
 * and the data layer's lists returned as they are.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;


namespace zenvoza.BussinesLogic
{
    public class ClienteBL:IClienteBL
    {
        private IClienteDataAccess dataAccess;

        public ClienteBL()
        {
            this.dataAccess = new ClienteDataAccess();
        }

        public List<Cliente> GetAllFromCliente()
        {
            return this.dataAccess.GetAllFromCliente();
        }

        /// <summary>
        /// Although this method is named for a search by description, it forwards the criterion to
        /// the data layer's by-name search.
        /// </summary>
        public List<Cliente> GetFromClienteByDescripcion(string criterio)
        {
            return this.dataAccess.GetFromClienteByNombre(criterio);
        }

        public void EliminarCliente(Cliente cliente)
        {
            dataAccess.EliminarCliente(cliente);
        }

        public void RegistarCliente(Cliente cliente)
        {
            dataAccess.RegistarCliente(cliente);
        }
    }
}
