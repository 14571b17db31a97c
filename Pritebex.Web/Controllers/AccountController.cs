/*
 * Signs users in with forms authentication. The GET action shows an empty form; the POST action
 * checks the model and the credentials through the configured membership provider, sets the auth
 * cookie and redirects, or shows the form again with a login error.
 */
using System.Web.Mvc;
using System.Web.Security;
using Pritebex.Common.Models.Account;
using Pritebex.Web.Infrastructure.Controllers;
using Pritebex.Web.Resources;

namespace Pritebex.Web.Controllers
{
    public class AccountController : BaseController
    {
        public ActionResult LogOn()
        {
            Logger.Info("INICI - GET: /Account/LogOn");
            return View(new LogOnModel());
        }

        [HttpPost]
        public ActionResult LogOn(LogOnModel model, string returnUrl)
        {
            Logger.Info("INICI - POST: /Account/LogOn");

            if (ModelState.IsValid && Membership.ValidateUser(model.UserName, model.Password))
            {
                FormsAuthentication.SetAuthCookie(model.UserName, model.RememberMe);
                // Only a local returnUrl is followed, so one that points at another host is
                // ignored and the user lands on the profile page.
                if (Url.IsLocalUrl(returnUrl))
                {
                    return Redirect(returnUrl);
                }
                return RedirectToAction("Detail", "Profile");
            }

            ModelState.AddModelError("", GlobalMessages.ErrorLogin);
            Logger.Info("FI - POST: /Account/LogOn");
            return View(model);
        }
    }
}
