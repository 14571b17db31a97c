namespace Pritebex.Common.Interfaces.Dao
{
    using Pritebex.Common.Domain.Entities;
    using Pritebex.Common.Infrastructure.Dao;
    using Pritebex.Common.Models.Common;
    using System.Collections.Generic;

    /// <summary>
    /// Interface que gestiona totes les consultes de les Categories que ha seleccionat un usuari
    /// </summary>
    public interface ICategoriaUsuariDao : IBaseDao<CategoriaUsuari, int>
    {
        /// <summary>
        /// Obtenir les categories que ha selecciont un usuari
        /// </summary>
        /// <param name="idUsuari">Id de l'usuari</param>
        /// <returns>Llista de categories sel·leccions per l'usuari</returns>
        IList<ItemIdDescripcio> GetCategoriesUsuari(int idUsuari);
    }
}
