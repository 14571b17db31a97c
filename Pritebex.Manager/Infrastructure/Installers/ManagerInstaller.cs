/*
 * Registers the managers of this assembly in the Windsor container.
 */
using Castle.Core.Logging;
using Castle.MicroKernel;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Castle.Windsor.Configuration.Interpreters;
using Castle.MicroKernel.Registration;
using Pritebex.Common.Infrastructure.Manager;

namespace Pritebex.Manager.Infrastructure.Installers
{
    public class ManagerInstaller : IWindsorInstaller
    {
        #region IWindsorInstaller Members
        /// <summary>
        /// Inicialització dels managers
        /// </summary>
        /// <param name="container">Contenidor del windsor</param>
        /// <param name="store">Emmagatzematge de la configuració</param>
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            // Registers each non-abstract class here that implements IBaseManager under its
            // matching interface, for example OfertaManager under IOfertaManager. They are
            // transient, so each resolve gives a new instance.
            container.Register(
                Classes.FromThisAssembly().BasedOn<IBaseManager>().WithServiceDefaultInterfaces().LifestyleTransient());
        }
        #endregion
    }
}
