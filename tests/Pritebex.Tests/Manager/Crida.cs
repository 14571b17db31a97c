using System;
using System.Threading;
using Pritebex.Data.Infrastructure.HttpModules;
using Pritebex.Manager.Infrastructure.Factory;

namespace Pritebex.Tests.Manager
{
    /// <summary>
    /// Executa cada crida com la serveix el servei WCF: NHibernateWCFSessionModule obre la transacció abans
    /// i la confirma i tanca la sessió després, en un fil propi (context de sessió thread_static)
    /// </summary>
    public static class Crida
    {
        public static T Fer<T>(Func<T> crida)
        {
            T resultat = default(T);
            Exception error = null;
            Thread fil = new Thread(() =>
            {
                var modul = new NHibernateWCFSessionModule();
                try
                {
                    modul.BeforeInvoke(null, null, null);
                    try { resultat = crida(); }
                    finally { modul.AfterInvoke(null); }
                }
                catch (Exception ex) { error = ex; }
            });
            fil.Start();
            fil.Join();
            if (error != null) { throw error; }
            return resultat;
        }

        public static void Fer(Action crida)
        {
            Fer<object>(() => { crida(); return null; });
        }

        public static T Manager<T>()
        {
            return ManagerFactory.GetManager<T>();
        }
    }
}
