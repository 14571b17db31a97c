/*
 * Boots the MVC application and runs two background jobs that call the mail controller over HTTP
 * at the application's own address. Application_Start sets up logging, areas, the global error
 * filter, routes and a Windsor-backed controller factory, then starts two timers. The first
 * request sets the static BaseAddress, and until then every timer tick returns without calling
 * anything. One timer calls Mail/ProcessMail/ at a configured rate, while the other checks each
 * minute whether to make its once-a-day call to Mail/ProcessOfertes/. Application_End disposes the
 * container.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Castle.Windsor;
using Pritebex.Web.Infrastructure.Factory;
using Pritebex.Web.Infrastructure.Installers;
using Pritebex.Common.Infrastructure.Installer;
using Pritebex.Web.Infrastructure.Config;
using System.Configuration;
using System.Net;
using System.Threading;
using log4net;

namespace Pritebex.Web
{
    public class MvcApplication : System.Web.HttpApplication
    {
        #region Attributes

        /// <summary>
        /// Created once at start; its kernel resolves controllers for the factory, and the
        /// container is disposed at application end.
        /// </summary>
        private static IWindsorContainer container;
        /// <summary>
        /// Held in a static field so the timer stays referenced, and keeps firing, for the life of
        /// the application.
        /// </summary>
        private static System.Threading.Timer timerProcessMail = null;
        private static System.Threading.Timer timerProcessOfertes = null;    
        /// <summary>
        /// Date of the last daily offers call; MinValue lets the first window that is reached fire.
        /// </summary>
        private static DateTime diaCorreuOfertes = DateTime.MinValue;

        #endregion

        #region initControllers

        private static void InitControllerContainer()
        {
            container = new WindsorContainer();
            container.Install(new ControllersInstaller());
            container.Install(new LoggerInstaller());

            // From here on MVC builds controllers through the container, so the installers above
            // must have registered them first.
            IControllerFactory factory = new WindsorControllerFactory(container.Kernel);
            ControllerBuilder.Current.SetControllerFactory(factory);
        }

        #endregion

        #region Batch processes
        private void InitBatchProcesses()
        {
            TimerConfigSection settings = (TimerConfigSection)ConfigurationManager.GetSection("timerConfig");
            // Config values are in seconds: RetrasInici 30 and Interval 60 give a first tick after
            // 30000 ms and then one every 60000 ms.
            timerProcessMail = new System.Threading.Timer(new TimerCallback(TimerProcessMail), null, settings.CuaCorreu.RetrasInici * 1000, settings.CuaCorreu.Interval * 1000);
            // First tick after 10 s, then one every minute; the two-minute window check in
            // TimerProcessOfertes relies on this period.
            timerProcessOfertes = new System.Threading.Timer(new TimerCallback(TimerProcessOfertes), null, 10000, 60000);
        }

        private void TimerProcessMail(object state)
        {
            try
            {
                // BaseAddress is only known after the first request, so ticks before then do
                // nothing.
                if (string.IsNullOrEmpty(BaseAddress))
                    return;

                string sURL = BaseAddress + "Mail/ProcessMail/";

                WebRequest wr = WebRequest.Create(sURL);
                using (WebResponse response = wr.GetResponse())
                {
                    // The body is not read; the call exists for the work the action does on the
                    // server, and disposing the response frees the connection.
                    response.GetResponseStream();
                }
            }
            catch (Exception ex)
            {
                // Caught here because an exception left unhandled on a timer thread would end the
                // process.
                LogManager.GetLogger(typeof(MvcApplication)).Error("Error al cridar " + BaseAddress + "Mail/ProcessMail/", ex);
            }
        }

        private void TimerProcessOfertes(object state)
        {
            try
            {
                if (string.IsNullOrEmpty(BaseAddress))
                    return;

                TimerConfigSection settings = (TimerConfigSection)ConfigurationManager.GetSection("timerConfig");

                // The offers call fires once a day, on the first tick in the two minutes that start at the
                // configured time: with the 60000 ms period a drifting tick can neither skip the day nor,
                // with a second tick in that window, fire twice.
                DateTime ara = DateTime.Now;
                TimeSpan hora = new TimeSpan(settings.CorreuOfertes.Hora, settings.CorreuOfertes.Minut, 0);
                // With Hora 8 and Minut 30, ticks at 8:30:40 and 8:31:40 both fall in the window;
                // the first fires and the second stops at the date check.
                if (ara.TimeOfDay < hora || ara.TimeOfDay >= hora.Add(TimeSpan.FromMinutes(2))) return;
                if (ara.Date == diaCorreuOfertes) return;
                // Recorded before the request, so a failing call is logged and not retried that
                // day.
                diaCorreuOfertes = ara.Date;

                string sURL = BaseAddress + "Mail/ProcessOfertes/";

                WebRequest wr = WebRequest.Create(sURL);
                using (WebResponse response = wr.GetResponse())
                {
                    response.GetResponseStream();
                }
            }
            catch (Exception ex)
            {                
                LogManager.GetLogger(typeof(MvcApplication)).Error("Error al cridar " + BaseAddress + "Mail/ProcessOfertes/", ex);
            }
        }

        #endregion

        #region Common Methods
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Lets .axd handler requests, and favicon.ico at any depth, bypass MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            routes.IgnoreRoute("{*favicon}", new { favicon = @"(.*/)?favicon.ico(/.*)?" });

            routes.MapRoute(
                "Default",                                              // Route name
                "{controller}/{action}/{id}",                           // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional }  // Parameter defaults
            );

        }
        protected void Application_Start()
        {
            log4net.Config.XmlConfigurator.Configure();
            AreaRegistration.RegisterAllAreas();
            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
            InitControllerContainer();
            InitBatchProcesses();
        }

        protected void Application_End()
        {
            DisposeControllerContainer();
        }

        private void DisposeControllerContainer()
        {
            container.Dispose();
        }
        #endregion
        #region context static

        private static string BaseAddress = null;
        
        protected void Application_BeginRequest(Object sender, EventArgs e)
        {
            // Only the first request sets the address; later ones keep it.
            if (string.IsNullOrEmpty(BaseAddress))
            {
                //Path base de l'aplicacio: l'adreça i el port on el servidor ha rebut la petició, no la capçalera Host
                //que envia el client
                string applicationPath = "{0}://{1}:{2}{3}";

                Uri uri = System.Web.HttpContext.Current.Request.Url;
                applicationPath =
                string.Format(
                    applicationPath,
                    uri.Scheme,
                    System.Web.HttpContext.Current.Request.ServerVariables["LOCAL_ADDR"],
                    System.Web.HttpContext.Current.Request.ServerVariables["SERVER_PORT"],
                    System.Web.HttpContext.Current.Request.ApplicationPath
                    );

                if (!applicationPath.EndsWith("/"))
                    applicationPath += "/";

                BaseAddress = applicationPath;
            }
        }

        #endregion
    }
}
