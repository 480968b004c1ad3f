/*
 * Declares the category contract that CategoriaBL implements by delegation: listing, name search,
 * deletion and registration.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;

namespace zenvoza.BussinesLogic
{
    public interface ICategoriaBL
    {
        List<Categoria> GetAllFromCategoria();
        List<Categoria> GetFromCategoriaByNombre(string criterio);
        void EliminarCategoria(Categoria categoria);
        void RegistrarCategoria(Categoria categoria);
    }
}
