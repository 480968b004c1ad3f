/*
 * Declares the staff contract: listing, search by description, registration, deletion,
 * RetornarPersonalSinUsuario, GetFromPersonalByDescNoAct and ActivarUsuario by staff code.
 * GetFromPersonalByDNI returns a single record rather than a list.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface IPersonalBL
    {

        List<Entities.Personal> GetAllFromPersonal();
        List<Entities.Personal> RetornarPersonalSinUsuario();
        List<Entities.Personal> GetFromPersonalByDescripcion(string criterio);
        void EliminarPersonal(Entities.Personal personal);
        void RegistrarPersonal(Entities.Personal personal);
        Entities.Personal GetFromPersonalByDNI(string dni);

        List<Personal> GetFromPersonalByDescNoAct(string criterio);

        void ActivarUsuario(int cod_pers);
    }
}
