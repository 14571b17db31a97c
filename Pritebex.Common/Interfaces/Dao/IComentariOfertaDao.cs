namespace Pritebex.Common.Interfaces.Dao
{
    using System.Collections.Generic;
    using Pritebex.Common.Domain.Entities;
    using Pritebex.Common.Infrastructure.Dao;
    using Pritebex.Common.Models.Browse;

    /// <summary>
    /// Interface que gestiona tots els mètodes de consulta sobre la taula de ComentariOferta
    /// </summary>
    public interface IComentariOfertaDao : IBaseDao<ComentariOferta, int>
    {
        /// <summary>
        /// Obtenir els comentaris d'una oferta
        /// </summary>
        /// <param name="idOferta">Id de l'oferta</param>
        /// <returns>Llista de comentaris</returns>
        IList<ItemLlistaComentaris> GetComentarisOferta(int idOferta);
    }
}
