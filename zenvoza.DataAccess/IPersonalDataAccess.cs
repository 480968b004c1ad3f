using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for staff records, including inactive staff and staff without users.
    /// </summary>
    public interface IPersonalDataAccess
    {
        //Obtener Todos 
        List<Personal> GetAllFromPersonal();
        //Buscar Personal sin usuario
        List<Personal> RetornarPersonalSinUsuario();
        //Buscar un personal por nombre
        List<Personal> GetFromPersonalByDescripcion(string criterio);
        //Buscar un personal no activo por nombre
        List<Personal> GetFromPersonalByDescNoAct(string criterio);
        //Registar un Personal
        void RegistrarPersonal(Personal personal);
        //Eliminar un Personal
        void EliminarPersonal(Personal personal);
        //Activar un Personal
        void ActivarUsuario(int cod_pers);

        //Busca un Personal por DNI
        Personal GetFromPersonalByDNI(string dni);
    }
}
