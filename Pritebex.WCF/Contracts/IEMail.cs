/*
 * Declares the WCF contract for queuing mail to one address, to an array of addresses, or to all
 * user and/or all company addresses, each message with a title and a body.
 */
using System.ServiceModel;
using Pritebex.Common.Models.Users;

namespace Pritebex.WCF.Contracts
{
    [ServiceContract]
    public interface IEMail
    {
        [OperationContract]
        void EnqueueMail(string destinatari, string titol, string message);

        [OperationContract]
        void EnqueueMultirecipientMail(string[] destinataris, string titol, string message);

        [OperationContract]
        void EnqueueGlobalMail(bool allUsuaris, bool allEmpreses, string titol, string message);
    }
}
