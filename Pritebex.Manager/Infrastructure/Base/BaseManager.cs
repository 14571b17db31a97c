/*
 * Common base for managers: a logger property and shortcuts to the DAO and manager factories.
 */
using Pritebex.Common.Infrastructure.Manager;
using Castle.Core.Logging;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Manager.Infrastructure.Factory;
using Pritebex.Data.Infrastructure.Factory;

namespace Pritebex.Manager.Infrastructure.Base
{
    public abstract class BaseManager : IBaseManager
    {
        
        #region Properties

        /// <summary>
        /// Settable so the container can fill it; every manager catch block writes through it.
        /// </summary>
        public ILogger logger { get; set; }

        #endregion Properties

        #region Protected Methods

        protected T GetDao<T>()
        {
            // Each DAO is resolved through DaoFactory on each call.
            return DaoFactory.GetDao<T>();
        }

        protected T GetManager<T>()
        {
            return ManagerFactory.GetManager<T>();
        }

        #endregion Protected Methods
    }
}
