/*
 * Declares the WCF contract for company records: save one and get an int back, search a filtered
 * list, fetch one detail by id, and delete several by id.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Models.Empresa;

namespace Pritebex.WCF.Contracts
{
    [ServiceContract]
    public interface IEntitats
    {
        [OperationContract]
        int GuardarEntitat(DetallEmpresa empresa);

        [OperationContract]
        IList<ItemLlistaEmpreses> ConsultarEntitats(ParamsSearchEmpreses parametres);

        [OperationContract]
        DetallEmpresa GetDetallEmpresa(int idEmpresa);

        [OperationContract]
        void EsborrarEmpreses(int[] idEmpreses);
    }
}
