using Castle.Core.Logging;
using Castle.Facilities.Logging;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;

namespace Pritebex.Common.Infrastructure.Installer
{
    /// <summary>
    /// Registra el servei de log al contenidor, perquè s'assigni la propietat logger dels managers,
    /// dels Daos i dels controladors
    /// </summary>
    public class LoggerInstaller : IWindsorInstaller
    {
        public void Install(IWindsorContainer container, IConfigurationStore store)
        {
            container.AddFacility<LoggingFacility>(f => f.LogUsing<ConsoleFactory>().WithLevel(LoggerLevel.Warn));
        }
    }
}
