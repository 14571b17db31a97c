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
            // The session is unbound, so a later call on the same context gets a new one; with
            // nothing bound there is nothing to dispose.
            var session = CurrentSessionContext.Unbind(SessionFactory);
            if (session == null) return;

            try
            {
                if (session.IsOpen)
                {
                    // Flushes any changes left outside the committed transaction before closing.
                    session.Flush();
                    session.Clear();
                    session.Close();
                }
            }
            finally
            {
                // Disposed even when the flush fails, so its connection is released.
                session.Dispose();
            }
        }

        public static void BeginTransaction()
        {
            GetCurrentSession().BeginTransaction();
        }

        public static void CommitTransaction()
        {
            var session = GetCurrentSession();
            if (session.IsOpen && session.Transaction.IsActive)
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
                // The changes that were rolled back are dropped, so DisposeSession does not flush them
                // outside the transaction.
                session.Clear();
            }
        }
    }
}
