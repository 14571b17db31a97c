/*
 * Registers each non-abstract class in this assembly that implements IDao, such as OfertaDao,
 * under its default interfaces, such as IOfertaDao, creating a new instance for every resolve.
 */
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;
using Pritebex.Common.Infrastructure.Dao;

namespace Pritebex.Data.Infrastructure.Installers
{
    public class DaoInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            container.Register(
                Classes.FromThisAssembly()
                    .BasedOn<IDao>()
                    .WithServiceDefaultInterfaces().LifestyleTransient());
        }
    }
}
