using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using Pritebex.Data.Infrastructure.Factory;

namespace Pritebex.Data.Infrastructure.HttpModules
{
    /// <summary>
    /// Runs on every WCF call: a transaction starts before the operation and is committed, and the
    /// session disposed, after it. A failed operation is rolled back first by the service's error handler
    /// (NHibernateWcfErrorHandler), since this runtime does not call AfterInvoke for it.
    /// </summary>
    public sealed class NHibernateWCFSessionModule: ICallContextInitializer
    {
        public void AfterInvoke(object correlationState)
        {
            //Tanquem la transacció
            NHSessionFactory.CommitTransaction();
            //tanquem la sessió.
            NHSessionFactory.DisposeSession();
        }
        
        public object BeforeInvoke(InstanceContext instanceContext, IClientChannel channel, Message message)
        {
            // Returning null means AfterInvoke gets no correlation state.
            NHSessionFactory.BeginTransaction();
            return null;
        }
    }
}
