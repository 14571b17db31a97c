/*
 * Declares the WCF contract for lookup lists of provinces, towns in a province and categories,
 * each as id/description pairs. It also reads all parameters and changes one parameter's value by
 * id.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Models.Admin;

namespace Pritebex.WCF.Contracts
{
    [ServiceContract]
    public interface ITaulesBase
    {
        [OperationContract]
        IList<ItemIdDescripcio> GetLlistaProvincies();

        [OperationContract]
        IList<ItemIdDescripcio> GetLlistaPoblacionsByProvincia(int idProvincia);

        [OperationContract]
        IList<ItemIdDescripcio> GetLlistaCategories();

        [OperationContract]
        IList<ParametreModel> GetAllParametres();

        [OperationContract]
        void UpdateParamValue(int idParametre, string nouValor);
    }
}
