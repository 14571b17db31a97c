/*
 * Gives out managers resolved from one Castle Windsor container. The container is built on the
 * first GetManager call and installs the manager and logger installers. ExecutionAndPublication
 * makes concurrent first calls build it only once.
 */
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Pritebex.Common.Infrastructure.Installer;
using Pritebex.Manager.Infrastructure.Installers;
using System;

namespace Pritebex.Manager.Infrastructure.Factory
{
    public static class ManagerFactory
    {
        private static readonly Lazy<IWindsorContainer> container = new Lazy<IWindsorContainer>(
            () =>
            {
                var container = new WindsorContainer();
                container.Install(new ManagerInstaller());
                container.Install(new LoggerInstaller());

                return container;
            }, System.Threading.LazyThreadSafetyMode.ExecutionAndPublication);

        public static T GetManager<T>() 
        {
            // Windsor's Resolve throws if no installed component provides T.
            return container.Value.Resolve<T>();
        }
    }
}
