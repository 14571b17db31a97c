/*
 * Declares the WCF contract for offers: save a WCF-shaped offer detail, search offers, fetch one
 * offer's detail with or without its image, and delete offers by id.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Models.Oferta;

namespace Pritebex.WCF.Contracts
{
    [ServiceContract]
    public interface IOfertes
    {
        [OperationContract]
        int GuardarOfertaFromWCF(DetallOfertaWcf oferta);

        [OperationContract]
        IList<ItemLlistaOfertes> ConsultarOfertes(ParamsSearchOfertes parametres);

        [OperationContract]
        DetallOfertaWcf GetDetallOfertaForWCF(int idOferta, bool carregarImatge);

        [OperationContract]
        void EsborrarOfertes(int[] idOfertes);
    }
}
