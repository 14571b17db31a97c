namespace Pritebex.Common.Interfaces.Dao
{
    using Pritebex.Common.Domain.Entities;
    using Pritebex.Common.Infrastructure.Dao;

    /// <summary>
    /// Interface que gestiona totes les consultes de la taula de la foto relacionada a ofertes
    /// </summary>
    public interface IFotoOfertaDao : IBaseDao<FotoOferta, int>
    {
        /// <summary>
        /// Obtenir una foto per id de l'oferta
        /// </summary>
        /// <param name="idOferta">id de l'oferta</param>
        /// <returns>Objecte de la foto de l'oferta</returns>
        FotoOferta GetByIdOferta(int idOferta);
    }
}
