/*
 * Makes MVC take controllers from a Castle Windsor kernel instead of creating them directly. Each
 * controller type is resolved from the kernel and handed back to it with ReleaseComponent once MVC
 * is done with it, so the kernel can end what it tracks.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Castle.MicroKernel;

namespace Pritebex.Web.Infrastructure.Factory
{
    /// <summary>
    /// Factoria de controladors: els obté del contenidor de Windsor (ControllersInstaller), que els assigna el Logger
    /// </summary>
    public class WindsorControllerFactory : DefaultControllerFactory
    {
        private readonly IKernel kernel;

        public WindsorControllerFactory(IKernel kernel)
        {
            this.kernel = kernel;
        }

        protected override IController GetControllerInstance(RequestContext requestContext, Type controllerType)
        {
            // MVC passes a null type when no controller matches the route; this turns that case
            // into a 404 instead of a failed resolve.
            if (controllerType == null)
            {
                throw new HttpException(404, string.Format("No s'ha trobat el controlador per a la ruta {0}", requestContext.HttpContext.Request.Path));
            }
            return (IController)kernel.Resolve(controllerType);
        }

        public override void ReleaseController(IController controller)
        {
            kernel.ReleaseComponent(controller);
        }
    }
}
