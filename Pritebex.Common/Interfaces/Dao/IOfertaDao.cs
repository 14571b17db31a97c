/*
 * Declares data access for Oferta entities. Beyond the generic IBaseDao<Oferta, int> operations,
 * it adds searches that return list items, detail models shaped for WCF or for the web, per-offer
 * counters and publication statistics.
 */
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Models.Browse;

namespace Pritebex.Common.Interfaces.Dao
{
    public interface IOfertaDao :
        IBaseDao<Oferta, int>,
        IDao
    {
        IList<ItemLlistaOfertes> ConsultarOfertes(ParamsSearchOfertes parametres);
        /// <summary>
        /// Takes the same search parameters as ConsultarOfertes, plus a page number and a page
        /// size.
        /// </summary>
        IList<ItemLlistaOfertes> ConsultarOfertesPaginat(ParamsSearchOfertes parametres, int numPlana, int numRegsPlana);
        DetallOfertaWcf GetDetallOfertaForWCF(int idOferta);
        DetallOfertaModel GetDetallOfertaForWeb(int idOferta);
        /// <summary>
        /// Returns an int, while the IOfertaManager method of the same name returns void.
        /// </summary>
        int ActualitzarEstadistiques(int idOferta);
        void AfegirVisita(int idOferta);
        void AfegirCompra(int idOferta);
        IList<ItemDataValor> GetEstadisticaPublicacions();
        IList<Oferta> GetTopOfertes(int idCategoria);
    }
}
