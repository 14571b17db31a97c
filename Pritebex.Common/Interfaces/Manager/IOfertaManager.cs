/*
 * Declares the Oferta manager. It mirrors the IOfertaDao queries and adds saving from a WCF model,
 * deletion of several offers from an id array, and a flag that controls image retrieval on the WCF
 * detail.
 */
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Models.Browse;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface IOfertaManager : IBaseManager
    {
        IList<ItemLlistaOfertes> ConsultarOfertes(ParamsSearchOfertes parametres);
        IList<ItemLlistaOfertes> ConsultarOfertesPaginat(ParamsSearchOfertes parametres, int numPlana, int numRegsPlana);
        int GuardarOfertaFromWCF(DetallOfertaWcf oferta);
        DetallOfertaWcf GetDetallOfertaForWCF(int idOferta, bool recuperarImatge);
        DetallOfertaModel GetDetallOfertaForWeb(int idOferta);
        void EsborrarOfertes(int[] idOfertes);
        void ActualitzarEstadistiques(int idOferta);
        void AfegirVisita(int idOferta);
    }
}
