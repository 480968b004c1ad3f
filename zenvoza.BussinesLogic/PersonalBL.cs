/*
 * Implements IPersonalBL for staff records by passing each call straight to a PersonalDataAccess
 * instance built in the constructor, with no checks or transformations. Listing, searching,
 * registration, deletion, DNI lookup and ActivarUsuario all share that single data-access object
 * for the life of this instance.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;


namespace zenvoza.BussinesLogic
{
    public class PersonalBL : IPersonalBL
    {
        private IPersonalDataAccess dataAcces;
        public PersonalBL()
        {
            this.dataAcces = new PersonalDataAccess();
        }

        public List<Entities.Personal> GetAllFromPersonal()
        {
            return this.dataAcces.GetAllFromPersonal();
        }

        public List<Entities.Personal> GetFromPersonalByDescripcion(string criterio)
        {
            return this.dataAcces.GetFromPersonalByDescripcion(criterio);
        }

        public void RegistrarPersonal(Entities.Personal personal)
        {
            this.dataAcces.RegistrarPersonal(personal);
        }

        public void EliminarPersonal(Entities.Personal personal)
        {
            this.dataAcces.EliminarPersonal(personal);
        }

        /// <summary>
        /// Returns one Personal rather than a list. What comes back when no record matches is
        /// decided by the data layer.
        /// </summary>
        public Entities.Personal GetFromPersonalByDNI(string dni)
        {
            return this.dataAcces.GetFromPersonalByDNI(dni);
        }

        public List<Personal> RetornarPersonalSinUsuario()
        {
            return dataAcces.RetornarPersonalSinUsuario();
        }

        public List<Personal> GetFromPersonalByDescNoAct(string criterio)
        {
            return dataAcces.GetFromPersonalByDescNoAct(criterio);
        }

        public void ActivarUsuario(int cod_pers)
        {
            dataAcces.ActivarUsuario(cod_pers);
        }
    }
}
