/*
 * Implements ICategoriaBL by passing each call, with its arguments unchanged, to a
 * CategoriaDataAccess object built in the constructor. No validation, caching or error handling
 * happens here, so data-layer exceptions reach the caller.
 */
using System.Collections.Generic;
using zenvoza.Entities;
using zenvoza.DataAccess;
namespace zenvoza.BussinesLogic
{
    public class CategoriaBL : ICategoriaBL
    {
        private ICategoriaDataAccess dataAccess;

        public CategoriaBL()
        {
            this.dataAccess = new CategoriaDataAccess();
        }

        public List<Categoria> GetAllFromCategoria()
        {
            return this.dataAccess.GetAllFromCategoria();
        }

        /// <summary>
        /// The criterion string goes to the data layer exactly as received, without trimming or a
        /// null check.
        /// </summary>
        public List<Categoria> GetFromCategoriaByNombre(string criterio)
        {
            return this.dataAccess.GetFromCategoriaByNombre(criterio);
        }

        public void EliminarCategoria(Categoria categoria)
        {
            dataAccess.EliminarCategoria(categoria);
        }

        public void RegistrarCategoria(Categoria categoria)
        {
            dataAccess.RegistrarCategoria(categoria);
        }

    }
}
