/*
 * Declares the WCF contract for users: save one user, optionally updating the password, and get an
 * int back; search users; fetch one by id; and delete several by id.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Pritebex.Common.Models.Users;

namespace Pritebex.WCF.Contracts
{
    [ServiceContract]
    public interface IUsuaris
    {
        [OperationContract]
        int GuardarUsuari(DetallUsuari usuari, bool updatePassword);

        [OperationContract]
        IList<ItemLlistaUsuaris> ConsultarUsuaris(ParamsSearchUsuaris paremetres);

        [OperationContract]
        DetallUsuari GetDetallUsuari(int idUsuari);

        [OperationContract]
        void EsborrarUsuaris(int[] idUsuaris);
        
    }
}
