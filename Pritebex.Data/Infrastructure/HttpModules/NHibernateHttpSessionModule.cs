using System;
using System.Web;
using System.ServiceModel;
using System.Web.Routing;
using Pritebex.Data.Infrastructure.Factory;

namespace Pritebex.Data.Infrastructure.HttpModules
{
    /// <summary>
    /// Gives each routed request one NHibernate transaction, opened at the start and committed at
    /// the end of the request, or rolled back if the request failed.
    /// </summary>
    public sealed class NHibernateHttpSessionModule : IHttpModule
    {
        public void Dispose() { }

        public void Init(HttpApplication context)
        {
            context.BeginRequest += new EventHandler(BeginTransaction);
            context.EndRequest += new EventHandler(CommitAndCloseSession);
        }

        private void BeginTransaction(object sender, EventArgs e)
        {
            var app = (HttpApplication)sender;
            var context = app.Context;
            var routeData = RouteTable.Routes.GetRouteData(new HttpContextWrapper(context));
            // Only requests that resolve to a route with a controller open a transaction; static
            // files and unrouted requests do not.
            if (routeData != null && routeData.Values["controller"] != null)
            {
                NHSessionFactory.BeginTransaction();
            }
        }

        private void CommitAndCloseSession(object sender, EventArgs e)
        {
                // Runs for every request, including those that never opened a transaction. A request
                // that failed (an unhandled exception, or an error page with a 5xx status) is rolled back.
                var context = ((HttpApplication)sender).Context;
                if (context.Error != null || context.Response.StatusCode >= 500)
                    NHSessionFactory.RollbackTransaction();
                else
                    NHSessionFactory.CommitTransaction();
                NHSessionFactory.DisposeSession();
        }
    }
}
