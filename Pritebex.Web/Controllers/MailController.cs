/*
 * Exposes two JSON endpoints that run the mail-queue job and the offer-mail job through the
 * mail-queue manager. Each action logs its start and end and answers {result: true} on success, or
 * {result: false} after logging a business exception.
 */
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Manager.Infrastructure.Factory;
using Pritebex.Web.Infrastructure.Controllers;
using System.Web.Mvc;
using System.Web;
using System.Web.Security;

namespace Pritebex.Web.Controllers
{
    public class MailController : BaseController
    {
		/// <summary>
		/// Els processos de correu només els engega el mateix servidor (els temporitzadors de Global.asax)
		/// </summary>
		protected override void OnAuthorization(AuthorizationContext filterContext)
		{
			// A non-local request gets a 403 result here, and that result stops the action from
			// running. Local requests leave the result unset and go through.
			if (!filterContext.HttpContext.Request.IsLocal)
			{
				filterContext.Result = new HttpStatusCodeResult(403);
			}
		}

		public ActionResult ProcessMail()
		{
			Logger.Info("INICI - GET: /Mail/ProcessMail");

			bool result = false;
			// Only business exceptions are caught here, so any other exception propagates out of
			// the action.
			try
			{
				ICuaCorreuManager mngCuaCorreu = GetManager<ICuaCorreuManager>();

				// Processar la cua de correus
				mngCuaCorreu.ProcessMailQueue();
				
				result = true;
			}
			catch (PritebexBusinessException ex)
			{
				Logger.Error("Error al processar la cua de correus pendents", ex);
				result = false;
			}

			JsonResult jsonResult = new JsonResult();
			// AllowGet is required because MVC otherwise rejects JSON results for GET requests,
			// and this action is reached by GET.
			jsonResult.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
			jsonResult.Data = new { result = result };

			Logger.Info("FI - GET: /Mail/ProcessMail");
			return jsonResult;
		}


		public ActionResult ProcessOfertes()
		{
			Logger.Info("INICI - GET: /Mail/ProcessOfertes");

			bool result = false;
			try
			{
				ICuaCorreuManager mngCuaCorreu = GetManager<ICuaCorreuManager>();

				// Processar els correus d'ofertes
				mngCuaCorreu.ProcessMailOfertes();

				result = true;
			}
			catch (PritebexBusinessException ex)
			{
				Logger.Error("Error al processar l'enviament de correus d'ofertes", ex);
				result = false;
			}

			JsonResult jsonResult = new JsonResult();
			jsonResult.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
			jsonResult.Data = new { result = result };

			Logger.Info("FI - GET: /Mail/ProcessOfertes");
			return jsonResult;
		}

    }
}
