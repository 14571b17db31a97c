/*
 * Registers every class in this assembly based on IController with Windsor as transient, so each
 * resolve creates a new controller instance.
 */
using System.Web.Mvc;
using Castle.MicroKernel.Registration;
using Castle.MicroKernel.SubSystems.Configuration;
using Castle.Windsor;

namespace Pritebex.Web.Infrastructure.Installers
{
	public class ControllersInstaller : IWindsorInstaller
	{
	    public void Install(IWindsorContainer container, IConfigurationStore store)
		{
	    	container.Register(
				Classes
					.FromThisAssembly()
					.BasedOn<IController>()
					.LifestyleTransient()
			);
		}
	}
}
