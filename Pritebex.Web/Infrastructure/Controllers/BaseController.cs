/*
 * Base for controllers: a settable Logger, a debug shortcut to it, and manager lookup delegated to
 * the static manager factory.
 */
using System.Web.Mvc;
using Castle.Core.Logging;
using Pritebex.Manager.Infrastructure.Factory;

namespace Pritebex.Web.Infrastructure.Controllers
{
    public abstract class BaseController : Controller
    {
        public ILogger Logger {get; set;}

        public void debug(string message)
        {
        	Logger.Debug(message);
        }

        public T GetManager<T>()
        {
        	return ManagerFactory.GetManager<T>();
        }
	}
}
