/*
 * Common base for the services. It supplies the fault code they all use and fetches managers from
 * ManagerFactory by interface type.
 */
using System.ServiceModel;
using Pritebex.Manager.Infrastructure.Factory;

namespace Pritebex.WCF.Infrastructure.Service
{
    public class BaseService
    {
        public const string FAULT_CODE_SERVER = "Server";

        protected T GetManager<T>()
        {
            return ManagerFactory.GetManager<T>();
        }
    }
}
