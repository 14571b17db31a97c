/*
 * Queues mail through the mail-queue manager. EnqueueMail queues one message.
 * EnqueueMultirecipientMail queues the same message once per address, in turn. EnqueueGlobalMail
 * gathers user and/or company addresses from their managers and hands each list to
 * EnqueueMultirecipientMail. Business exceptions are turned into Server faults that carry the
 * exception's message.
 */
using System.Linq;
using System.ServiceModel;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Exceptions;
using Pritebex.WCF.Contracts;
using Pritebex.WCF.Infrastructure.Service;

namespace Pritebex.WCF.Services
{
    public class EMail : BaseService, IEMail
    {
        public void EnqueueMail(string destinatari, string titol, string message)
        {
            try
            {
                ICuaCorreuManager cuaCorreuManager = GetManager<ICuaCorreuManager>();
                cuaCorreuManager.EnqueueMail(destinatari, titol, message);
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public void EnqueueMultirecipientMail(string[] destinataris, string titol, string message)
        {
            try
            {
                ICuaCorreuManager cuaCorreuManager = GetManager<ICuaCorreuManager>();
                // Each address gets its own EnqueueMail call. Duplicates are queued twice and an
                // empty array queues nothing. A null array throws NullReferenceException, which is
                // not wrapped. If a call fails partway through, the addresses already queued are
                // not taken back here.
                foreach (string destinatari in destinataris)
                {
                    cuaCorreuManager.EnqueueMail(destinatari, titol, message);
                }
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }

        public void EnqueueGlobalMail(bool allUsuaris, bool allEmpreses, string titol, string message)
        {
            try
            {                
                // The flags are independent. When both are true, users are queued first and then
                // companies, so an address in both lists is queued twice. When both are false,
                // nothing is sent.
                if (allUsuaris)
                {
                    IUsuariManager usuariManager = GetManager<IUsuariManager>();

                    var emailsUsuaris = usuariManager.GetAllEmailsFromUsers();
                    // The nested call already turns business exceptions into a FaultException.
                    // This method's catch does not match that type, so the fault passes through
                    // unchanged.
                    EnqueueMultirecipientMail(emailsUsuaris.ToArray(), titol, message);
                }

                if (allEmpreses)
                {
                    IEmpresaManager empresaManager = GetManager<IEmpresaManager>();

                    var emailsEmpreses = empresaManager.GetAllEmailsFromEmpreses();
                    EnqueueMultirecipientMail(emailsEmpreses.ToArray(), titol, message);
                }
            }
            catch (PritebexBusinessException ex)
            {
                throw new FaultException(new FaultReason(ex.Message), new FaultCode(FAULT_CODE_SERVER));
            }
        }
    }
}
