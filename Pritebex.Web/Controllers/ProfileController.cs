/*
 * Shows and updates the signed-in user's profile and changes their password. The GET action loads
 * the user's details by login name and fills the province list, plus the town list when a province
 * is set. The POST action reloads the stored user, overwrites its editable fields, saves it and
 * refills the same lists. Business exceptions become model-state errors in the same view.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using Pritebex.Common.Constants;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Account;
using Pritebex.Common.Models.Profile;
using Pritebex.Common.Models.Users;
using Pritebex.Manager.Infrastructure.Factory;
using Pritebex.Web.Infrastructure.Controllers;
using Pritebex.Web.Resources;
using Pritebex.Web.Security;

namespace Pritebex.Web.Controllers
{
    public class ProfileController : BaseController
    {
		#region Accions

		[Authorize]
		public ActionResult Detail()
		{
			Logger.Info("INICI - GET: /Profile/Detail/");

			// Starting from an empty model lets the view still render if loading the user throws.
			ProfileModel model = new ProfileModel();
			try
			{
				// Cargar Info Usuario
				IUsuariManager usuarioManager = GetManager<IUsuariManager>();
				DetallUsuari usuari = usuarioManager.GetDetallUsuariByUserName(User.Identity.Name);
				model = GetProfileModelFromDetallUsuari(usuari);

				// Carga de Desplegables
				ITaulesBaseManager mngTaulesBase = GetManager<ITaulesBaseManager>();
				model.LlistaProvincies = mngTaulesBase.GetProvincies();
				// Towns depend on the province, so they are loaded only for a positive province
				// id.
				if (model.idProvincia > 0)
				{
					model.LlistaPoblacions = mngTaulesBase.GetPoblacionsByIdProvincia(model.idProvincia);
				}				
			}
			catch (PritebexBusinessException ex)
			{
				ModelState.AddModelError("", ex.Message);
			}

			Logger.Info("FI - GET: /Profile/Detail/");
			return View(model);
		}
	
		[Authorize]
		[HttpPost]
		public ActionResult Detail(ProfileModel model)
		{
			Logger.Info("INICI - POST: /Profile/Detail/");

			try
			{
				// Cargar Info Usuario para actualizar
				IUsuariManager usuarioManager = GetManager<IUsuariManager>();
				// Reloading the stored user first means fields not copied below, such as the
				// purchase list, keep their stored values.
				DetallUsuari usuari = usuarioManager.GetDetallUsuariByUserName(User.Identity.Name);
				usuari.Nom = model.Nom;
				usuari.Cognom1 = model.Cognom1;
				usuari.Cognom2 = model.Cognom2;
				usuari.Nif = model.Nif;
				usuari.Email = model.Email;
				usuari.Adreca = model.Adreca;
				usuari.IdPoblacio = model.idPoblacio;
				usuari.CodiPostal = model.CodiPostal;
				usuari.DataNaixement = model.DataNaixement;
				// The login is taken from the authenticated identity, the same one used to load
				// the user, not from posted data.
				usuari.LoginUsuari = User.Identity.Name;
				usuari.PreguntaClau = model.PreguntaClau;
				usuari.RespostaClau = model.RespostaClau;
				usuari.MailOfertes = model.MailOfertes;
				usuari.LlistaCategories = model.LlistaCategories;

				// Actualizacion usuario
				usuarioManager.GuardarUsuari(usuari, false);
				model.InfoMessage = GlobalMessages.InfoDadesGuardades;
				model.UsuariLogin = User.Identity.Name;

				// Cargar desplegables
				ITaulesBaseManager mngTaulesBase = GetManager<ITaulesBaseManager>();
				// The lists are rebuilt before the view is redisplayed. If saving throws, this
				// step is skipped and the lists keep whatever model binding left.
				model.LlistaProvincies = mngTaulesBase.GetProvincies();
				if (model.idProvincia > 0)
				{
					model.LlistaPoblacions = mngTaulesBase.GetPoblacionsByIdProvincia(model.idProvincia);
				}
			}
			catch (PritebexBusinessException ex)
			{
				ModelState.AddModelError("", ex.Message);
			}
			

			Logger.Info("FI - POST: /Profile/Detail/");
			return View(model);
		}


		[Authorize]
		public PartialViewResult ChangePassword()
		{
			Logger.Info("INICI - GET: /Profile/ChangePassword/");

			ChangePasswordModel model = new ChangePasswordModel();

			Logger.Info("FI - GET: /Profile/ChangePassword/");
			return PartialView(model);
		}

		[Authorize]
		[HttpPost]
		public JsonResult ChangePassword(ChangePasswordModel model)
		{
			Logger.Info("INICI - POST: /Profile/ChangePassword/");

			bool result = false;
			string message = String.Empty;

			try
			{
				// Cambi de contrasenya
				result = ((PritebexMembershipProvider)Membership.Provider).ChangePassword(User.Identity.Name, model.OldPassword, model.NewPassword, model.ConfirmPassword);
			}
			catch (PritebexMembershipException ex)
			{
				result = false;
				// CRLF line breaks in the message become HTML breaks so the client can show a
				// multi-line error.
				message = ex.Message.Replace("\r\n", "<br />");
			}


			JsonResult jsonResult = new JsonResult();
			jsonResult.Data = new { result = result, message = message };

			Logger.Info("FI - POST: /Profile/ChangePassword/");
			return jsonResult;
		} 


		#endregion


		#region Privados

		private ProfileModel GetProfileModelFromDetallUsuari(DetallUsuari usuari)
		{
			ProfileModel model = new ProfileModel();
			model.Nom = usuari.Nom;
			model.Cognom1 = usuari.Cognom1;
			model.Cognom2 = usuari.Cognom2;
			model.Nif = usuari.Nif;
			model.Email = usuari.Email;
			model.Adreca = usuari.Adreca;
			model.idProvincia = usuari.IdProvincia;
			model.idPoblacio = usuari.IdPoblacio;
			model.CodiPostal = usuari.CodiPostal;
			model.DataNaixement = usuari.DataNaixement;
			model.UsuariLogin = usuari.LoginUsuari;
			model.PreguntaClau = usuari.PreguntaClau;
			model.RespostaClau = usuari.RespostaClau;
			model.MailOfertes = usuari.MailOfertes;

			// Null lists are replaced with empty ones so the view can iterate them without null
			// checks.
			if (usuari.LlistaCompres == null)
			{
				model.LlistaCompres = new List<ItemCompresUsuari>();
			}
			else
			{
				model.LlistaCompres = usuari.LlistaCompres;
			}

			if (usuari.LlistaCategories == null)
			{
				model.LlistaCategories = new List<ItemLlistaCategories>();
			}
			else
			{
				model.LlistaCategories = usuari.LlistaCategories;
			}
	
			return model;
		}


		#endregion
    }
}
