namespace Pritebex.Common.Interfaces.Dao
{
    using System.Collections.Generic;
    using Pritebex.Common.Domain.Entities;
    using Pritebex.Common.Infrastructure.Dao;
    using Pritebex.Common.Models.Compra;
    using Pritebex.Common.Models.Users;
    using Pritebex.Common.Models.Common;

    /// <summary>
    /// Interface que gestiona totes les consultes de la taula de CompresUsuari
    /// </summary>
    public interface ICompraUsuariDao : IBaseDao<CompraUsuari, int>
    {
        /// <summary>
        /// Consultar totes les compres que compleixen els paràmetres de cerca
        /// </summary>
        /// <param name="parametres">Paràmetres de consulta de les compres</param>
        /// <returns>Llista de compres</returns>
        IList<ItemLlistaCompres> ConsultarCompres(ParamsSearchCompres parametres);

        /// <summary>
        /// Guardar l'acció de compra d'un article
        /// </summary>
        /// <param name="idArticle">Id de l'article</param>
        /// <param name="idUsuari">Id de l'usuari</param>
        /// <returns>6 dígits del codi de devolució que es genera de manera aleatoria i únic</returns>
        int GuardarCompra(int idArticle, int idUsuari);

        /// <summary>
        /// Obtenir les compres d'un usuari
        /// </summary>
        /// <param name="idUsuari">Id de l'usuari</param>
        /// <returns>Llista de compres</returns>
        IList<ItemCompresUsuari> GetCompresUsuari(int idUsuari);

        /// <summary>
        /// Obtenir casos que la taula de compres s'han registrat per cada dia
        /// </summary>
        /// <returns>Llista de files amb el valor de la data i el nombre de compres fetes</returns>
        IList<ItemDataValor> GetEstadisticaVendes();

        /// <summary>
        /// Obtenir els beneficis generats per les compres de cada data
        /// </summary>
        /// <returns>Llista amb el valor data i els beneficis generats</returns>
        IList<ItemDataValor> GetEstadisticaBeneficis();
    }
}
