using System.Collections.Generic;
using zenvoza.Entities;

namespace zenvoza.DataAccess
{
    /// <summary>
    /// Contract for category listing, name search, deletion and registration.
    /// </summary>
    public interface ICategoriaDataAccess
    {
        //Obtener Todos 
        List<Categoria> GetAllFromCategoria();
        //Buscar una categoria por nombre
        List<Categoria> GetFromCategoriaByNombre(string criterio);
        //Eliminar una categoria
        void EliminarCategoria(Categoria categoria);
        //Registar una Categoria
        void RegistrarCategoria(Categoria categoria);
    }
}
