namespace Pritebex.Common.Interfaces.Dao
{
    using Pritebex.Common.Domain.Entities;
    using Pritebex.Common.Infrastructure.Dao;
    using Pritebex.Common.Models.Common;
    using System.Collections.Generic;

    /// <summary>
    /// Interface que gestiona tots els mètodes de consultes de les categories
    /// </summary>
    public interface ICategoriaDao : IBaseDao<Categoria, int>
    {
        /// <summary>
        /// Obtenir llista de categories
        /// </summary>
        /// <returns>Llista de categories</returns>
        IList<ItemIdDescripcio> GetCategories();
    }
}
