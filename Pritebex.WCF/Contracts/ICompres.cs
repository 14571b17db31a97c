/*
 * Declares the WCF service contract for searching purchases, which returns list items that match
 * the given search parameters.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Models.Compra;

namespace Pritebex.WCF.Contracts
{
    [ServiceContract]
    public interface ICompres
    {
        [OperationContract]
        IList<ItemLlistaCompres> ConsultarCompres(ParamsSearchCompres parametres);
    }
}
