using System;
using System.Threading;
using NHibernate;
using NHibernate.Context;
using NHibernate.Cfg;

namespace Pritebex.Data.Infrastructure.Factory
{
    /// <summary>
    /// Holds one process-wide session factory and manages the session bound to the current context.
    /// </summary>
    public sealed class NHSessionFactory
    {
        /// <summary>
        /// The configuration is read once, on first use; ExecutionAndPublication makes sure
        /// concurrent first calls build only one factory.
        /// </summary>
        private static readonly Lazy<ISessionFactory> factory = new Lazy<ISessionFactory>(()=>
        {
            Configuration config = new Configuration();
            config.Configure();
            return config.BuildSessionFactory();
        }, LazyThreadSafetyMode.ExecutionAndPublication);


        private static ISessionFactory SessionFactory
        {
            get { return factory.Value; }
        }

        /// <summary>
        /// Binds a new session if none is bound, so this never returns without a session.
        /// </summary>
        public static ISession GetCurrentSession()
        {
            if (!CurrentSessionContext.HasBind(SessionFactory))
            {
                CurrentSessionContext.Bind(SessionFactory.OpenSession());
            }

            return SessionFactory.GetCurrentSession();
        }

        public static void DisposeSession()
        {
            // Called when nothing is bound, this opens and binds a new session only to dispose it,
            // and that disposed session stays bound.
            var session = GetCurrentSession();
            
            if (session.IsOpen)
            {
                // Flushes any changes left outside the committed transaction before closing.
                session.Flush();
                session.Clear();
                session.Close();
            }
            session.Dispose();
        }

        public static void BeginTransaction()
        {
            GetCurrentSession().BeginTransaction();
        }

        public static void CommitTransaction()
        {
            var session = GetCurrentSession();
            // The non-short-circuit & still reads Transaction when the session is closed.
            if (session.IsOpen & session.Transaction.IsActive)
            {
                session.Transaction.Commit();
            }
        }
        
        /// <summary>
        /// Rolls back only if the session is open and a transaction is active, so calling it twice
        /// does nothing the second time.
        /// </summary>
        public static void RollbackTransaction()
        {
            var session = GetCurrentSession();
            if (session.IsOpen && session.Transaction.IsActive)
            {
                session.Transaction.Rollback();
            }
        }
    }
}
