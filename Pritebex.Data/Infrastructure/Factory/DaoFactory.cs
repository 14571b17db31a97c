/*
 * Resolves DAO implementations from one Castle Windsor container shared by every caller, built on
 * first use with the DAO and logger installers. ExecutionAndPublication makes CreateContainer run
 * once even when threads race, and caches its exception if it fails.
 */
using Castle.Windsor;
using Pritebex.Data.Infrastructure.Installers;
using System;
using Pritebex.Common.Infrastructure.Installer;

namespace Pritebex.Data.Infrastructure.Factory
{
    using System.Threading;

    public sealed class DaoFactory
    {
        private static readonly Lazy<IWindsorContainer> container;

        static DaoFactory()
        {
            container = new Lazy<IWindsorContainer>(CreateContainer, LazyThreadSafetyMode.ExecutionAndPublication);
        }

        public static T GetDao<T>()
        {
            return container.Value.Resolve<T>();
        }

        private static IWindsorContainer CreateContainer()
        {
            IWindsorContainer result = new WindsorContainer();
            result.Install(new DaoInstaller());
            result.Install(new LoggerInstaller());

            return result;
        }
    }
}
