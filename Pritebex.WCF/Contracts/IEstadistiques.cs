/*
 * Declares the WCF contract for four statistics queries, each with no input and each returning a
 * list of ItemDataValor entries for sales, profits, registrations or publications.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Models.Common;

namespace Pritebex.WCF.Contracts
{
    [ServiceContract]
    public interface IEstadistiques
    {
        [OperationContract]
        IList<ItemDataValor> GetEstadisticaVendes();

        [OperationContract]
        IList<ItemDataValor> GetEstadisticaBeneficis();

        [OperationContract]
        IList<ItemDataValor> GetEstadisticaRegistres();

        [OperationContract]
        IList<ItemDataValor> GetEstadisticaPublicacions();
    }
}
