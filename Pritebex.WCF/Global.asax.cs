/*
 * Configures log4net once from the application's XML configuration when the ASP.NET application
 * that hosts the services starts.
 */
using System;
using System.Web;
using System.Web.SessionState;
using log4net;

namespace Pritebex.WCF
{
    public class Global : System.Web.HttpApplication
    {
        protected void Application_Start(object sender, EventArgs e)
        {
            // log4net
            log4net.Config.XmlConfigurator.Configure();
        }
    }
}
