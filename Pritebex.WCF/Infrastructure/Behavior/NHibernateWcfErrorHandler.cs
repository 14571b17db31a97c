using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using Pritebex.Data.Infrastructure.Factory;
using Pritebex.Data.Infrastructure.HttpModules;

namespace Pritebex.WCF.Infrastructure.Behavior
{
    /// <summary>
    /// Quan una operació falla, el WCF de Mono no crida AfterInvoke dels inicialitzadors de context ni envia la
    /// FaultException tal com és: aquí es desfà la transacció i es tanca la sessió de la crida i el client rep el missatge
    /// de la FaultException.
    /// </summary>
    public class NHibernateWcfErrorHandler : IErrorHandler
    {
        public bool HandleError(Exception error)
        {
            return false;
        }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            if (OperationContext.Current != null && NHSessionFactory.GetCurrentSession().IsOpen)
            {
                // La crida ha fallat: el que ha escrit es desfà abans de tancar la sessió
                NHSessionFactory.RollbackTransaction();
                new NHibernateWCFSessionModule().AfterInvoke(null);
            }

            FaultException faultException = error as FaultException;
            if (faultException != null)
            {
                fault = Message.CreateMessage(version, faultException.CreateMessageFault(), faultException.Action);
            }
        }
    }
}
