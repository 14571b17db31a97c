/*
 * Business layer for user accounts: each public method fetches a DAO through GetDao, does its
 * checks or mapping, and turns a PritebexDaoException into a logged PritebexBusinessException.
 * Saving a user runs ValidarDetallUsuari first, maps the form detail onto a new or loaded Usuari
 * entity, stores it, then reconciles the user's category links and queues a welcome mail for new
 * accounts. Passwords are written through CryptoUtils.EncryptPassword with the login name and
 * checked through DecryptPassword in login and in both password-change paths. Reading a detail
 * joins the DAO detail with purchases and the full category list, flagged per user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Models.Profile;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Utils;
using Pritebex.Common.Resources;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Manager.Infrastructure.Base;

namespace Pritebex.Business.Manager
{
    /// <summary>
    /// Manager d'usuaris
    /// </summary>
    public class UsuariManager : BaseManager, IUsuariManager
    {
        /// <summary>
        /// Comprova si existeix l'usuari amb el username passat per paràmetre
        /// </summary>
        /// <param name="userName">Usuari a comprovar</param>
        /// <returns>Indica si existeix l'usuari</returns>
        public bool ExisteixUsuariByUserName(string userName)
        {
            // Only PritebexDaoException is caught here; it is logged with the user name and
            // rethrown wrapped, the same pattern used by the other public methods.
            try
            {
                IUsuariDao dao = GetDao<IUsuariDao>();
                // The user exists exactly when the DAO returns a non-null entity for this user
                // name; no other field is looked at.
                Usuari entity = dao.GetByUsername(userName);

                return entity != null;
            }
            catch (PritebexDaoException ex)
            {
                logger.ErrorFormat(ex, "IUsuariManager.ExisteixUsuariByUserName:{0}", userName);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Comprova si existeix l'usuari amb el NIF passat per paràmetre
        /// </summary>
        /// <param name="nif">NIF a comprovar</param>
        public bool ExisteixUsuariByNIF(string nif)
        {
            try
            {
                IUsuariDao dao = GetDao<IUsuariDao>();
                // Same lookup as by user name but keyed on the NIF as given, with no format check
                // of the NIF at this point.
                Usuari entity = dao.GetByNif(nif);

                return entity != null;
            }
            catch (PritebexDaoException ex)
            {
                logger.ErrorFormat(ex, "IUsuariManager.ExisteixUsuariByNif:{0}", nif);
                throw new PritebexBusinessException(ex);
            }

        }

        /// <summary>
        /// Valida les credencials de l'usuari
        /// </summary>
        public bool ValidateUser(string username, string password)
        {
            try
            {
                IUsuariDao dao = GetDao<IUsuariDao>();
                Usuari usr = dao.GetByUsername(username);
                // An unknown user name is logged at info level and answered with false rather than
                // an exception, so the caller gets the same result as for a wrong password.
                if (usr == null)
                {
                    logger.InfoFormat("No s'ha trobat a l'usuari {0} a la base de dades", username);
                    return false;
                }
                // DecryptPassword gets the stored login name, the stored LoginPassword and the
                // typed password; the credentials count as valid only when the result is non-empty
                // and equal to the typed password.
                string p = CryptoUtils.DecryptPassword(usr.LoginUsuari, usr.LoginPassword, password);
                if (string.IsNullOrEmpty(p))
                {
                    return false;
                }
                else
                {
                    // Equals is ordinal and case-sensitive, so a result that differs only in
                    // letter case is rejected.
                    return password.Equals(p);
                }
            }
            catch (PritebexDaoException ex)
            {
                logger.ErrorFormat(ex, "IUsuariManager.ValidateUser", username);
                throw new PritebexBusinessException(ex);
            }
            catch (Exception ex)
            {
                // Any other failure, for example one raised inside CryptoUtils, is wrapped with
                // the generic CommonErrors.ErrorBusiness message.
                logger.ErrorFormat(ex, "IUsuariManager.ValidateUser", username);
                throw new PritebexBusinessException(CommonErrors.ErrorBusiness, ex);
            }
        }

        /// <summary>
        /// Consulta d'usuaris
        /// </summary>
        /// <param name="parametres">Paràmetres de cerca</param>
        /// <returns>Llistat d'usuaris</returns>
        public IList<ItemLlistaUsuaris> ConsultarUsuaris(ParamsSearchUsuaris parametres)
        {
            // A search with no filled-in criteria is refused before any DAO access; this exception
            // is raised outside the try block.
            if (parametres.NumParametresInformats == 0)
            {
                throw new PritebexBusinessException(CommonErrors.NoParametresCerca);
            }

            try
            {
                IUsuariDao dao = GetDao<IUsuariDao>();

                // Filtering and mapping to ItemLlistaUsuaris happen in the DAO; the list is
                // returned unchanged.
                return dao.ConsultarUsuaris(parametres);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("UsuariManager.ConsultarUsuaris", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Guarda les dades de l'usuari
        /// </summary>
        /// <param name="usuari">Detall de l'usuari</param>
        /// <param name="updatePassword">Indica si cal actualitzar el password</param>
        public int GuardarUsuari(DetallUsuari usuari, bool updatePassword)
        {
            // All field errors come back as one newline-separated message; an empty string means
            // every check passed, and nothing is written otherwise.
            string missatgeError = ValidarDetallUsuari(usuari, updatePassword);
            if (missatgeError.Length > 0)
            {
                throw new PritebexBusinessException(missatgeError);
            }

            try
            {
                IUsuariDao dao = GetDao<IUsuariDao>();
                // An IdUsuari above zero means an update of an existing row, zero or below creates
                // a new entity; this flag also decides whether a welcome mail is queued at the
                // end.
                bool existingUser = (usuari.IdUsuari > 0);

                Usuari entity;
                if (existingUser)
                {
                    entity = dao.GetById(usuari.IdUsuari);
                }
                else
                {
                    entity = new Usuari();
                }
                // The town is set as a Poblacio carrying only its id, which validation already
                // required to be positive.
                entity.Poblacio = new Poblacio(usuari.IdPoblacio);
                entity.Nom = usuari.Nom;
                entity.Cognom1 = usuari.Cognom1;
                entity.Cognom2 = usuari.Cognom2;
                entity.Nif = usuari.Nif;
                entity.Email = usuari.Email;
                entity.Adreca = usuari.Adreca;
                entity.CodiPostal = usuari.CodiPostal;
                entity.DataNaixement = usuari.DataNaixement;
                entity.LoginUsuari = usuari.LoginUsuari;
                // When updatePassword is false the entity's LoginPassword is not touched, so an
                // edit form can leave the password fields out.
                if (updatePassword)
                {
                    // The password is encrypted with the login name as an input; ValidateUser and
                    // CanviarContrasenya likewise pass a login name to DecryptPassword.
                    entity.LoginPassword = CryptoUtils.EncryptPassword(usuari.LoginUsuari, usuari.LoginPassword);
                }               
                entity.PreguntaClau = usuari.PreguntaClau;
                entity.RespostaClau = usuari.RespostaClau;
                entity.MailOfertes = usuari.MailOfertes;

                // SaveOrUpdate returns the row id, which is used for the welcome mail and returned
                // to the caller.
                int idUsuari = dao.SaveOrUpdate(entity);

                //Actualitzem les categories de l'usuari
                ICategoriaUsuariDao catUsuariDao = GetDao<ICategoriaUsuariDao>();

                //Eliminem les categories
                var categories = from c in usuari.LlistaCategories
                                 where c.CategoriaActiva == true
                                 select c;
                // categories is a deferred LINQ query over the form's active entries and is
                // re-evaluated on each use. A stored link whose category id is not among them is
                // deleted; for example stored {1,2} with active {2,3} deletes the link to 1.
                foreach (CategoriaUsuari cat in entity.CategoriesUsuari)
                {
                    if (categories.Where(c => c.IdCategoria == cat.Categoria.Id).Count() == 0)
                    {
                        catUsuariDao.Delete(cat);
                    }
                }
                //Afegim les noves categories
                foreach (ItemLlistaCategories item in categories)
                {
                    // Each active category not yet linked gets a new CategoriaUsuari; continuing
                    // the example, 3 is added and 2 is left as it is, so the links end up matching
                    // the active set.
                    if (entity.CategoriesUsuari.Where(c => c.Categoria.Id == item.IdCategoria).Count() == 0)
                    {
                        CategoriaUsuari cat = new CategoriaUsuari();
                        cat.Usuari = entity;
                        cat.Categoria = new Categoria(item.IdCategoria);
                        catUsuariDao.Save(cat);
                    }
                }

                // The welcome mail is queued only for a newly created user and only after the user
                // and its categories were saved; a DAO failure earlier skips it.
                if (!existingUser)
                {
                    GetManager<ICuaCorreuManager>().EnqueueMailBenvinguda(idUsuari);
                }

                return idUsuari;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("UsuariManager.GuardarUsuari", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Obté el detall d'un usuari a partir del seu username
        /// </summary>
        /// <param name="userName">Username</param>
        /// <returns>Detall de l'usuari</returns>
        public DetallUsuari GetDetallUsuariByUserName(string userName)
        {
            try
            {
                DetallUsuari res;

                IUsuariDao dao = GetDao<IUsuariDao>();

                Usuari entity = dao.GetByUsername(userName);
                if (entity == null)
                {
                    // A missing user is reported as UsuariInexistent rather than as a null result.
                    throw new PritebexBusinessException(CommonErrors.UsuariInexistent);
                }

                // Delegates to GetDetallUsuariById so purchases and categories are loaded the same
                // way as for a lookup by id.
                res = GetDetallUsuariById(entity.Id);

                return res;
            }
            catch (PritebexDaoException ex)
            {
                logger.ErrorFormat(ex, "IUsuariManager.GetDetallUsuariByUserName:{0}", userName);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Obté el detall d'un usuari a partir del seu Id
        /// </summary>
        /// <param name="idUsuari">Id de l'usuari</param>
        /// <returns>Detall de l'usuari</returns>
        public DetallUsuari GetDetallUsuariById(int idUsuari)
        {
            try
            {
                DetallUsuari res;

                IUsuariDao dao = GetDao<IUsuariDao>();

                // The base detail comes from the DAO and the two lists below are filled in
                // afterwards, so the DAO has to return an object for this id.
                res = dao.GetDetallUsuari(idUsuari);

                //Obtenim les compres de l'usuari
                ICompraUsuariDao compraDao = GetDao<ICompraUsuariDao>();
                // Purchases are looked up with the id carried in the returned detail.
                res.LlistaCompres = compraDao.GetCompresUsuari(res.IdUsuari);

                //Obtenim les categories de l'usuari
                res.LlistaCategories = GetCategoriesUsuari(idUsuari);

                return res;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("UsuariManager.GetDetallUsuariById", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Esborra els usuaris amb el Id passat per paràmetre
        /// </summary>
        /// <param name="idUsuaris">Id dels usuaris a esborrar</param>
        public void EsborrarUsuaris(int[] idUsuaris)
        {
            try
            {
                IUsuariDao dao = GetDao<IUsuariDao>();

                // Each id is deleted through an entity built from the id alone; a DAO failure ends
                // the loop, so later ids in the array are not processed.
                foreach (int idUsuari in idUsuaris)
                {
                    dao.Delete(new Usuari(idUsuari));
                }

            }
            catch (PritebexDaoException ex)
            {
                logger.Error("UsuariManager.EsborrarUsuaris", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Canvia el password de l'usuari
        /// </summary>
        /// <param name="username">Username</param>
        /// <param name="oldPassword">Antic password</param>
        /// <param name="newPassword">Nou password</param>
        /// <param name="newPasswordConfirm">Confirmació del nou password</param>
        public bool CanviarContrasenya(string username, string oldPassword, string newPassword, string newPasswordConfirm)
        {
            try
            {
                //La nova contrasenya és obligatòria i ha de coincidir amb la confirmació
                if (string.IsNullOrEmpty(newPassword))
                {
                    // Both checks on the new password run before any database access, and the
                    // empty case is reported before the mismatch case.
                    throw new PritebexBusinessException(string.Format(CommonErrors.CampObligatori, CommonFields.LoginPassword));
                }
                else if (!newPassword.Equals(newPasswordConfirm))
                {
                    throw new PritebexBusinessException(CommonErrors.ParaulesClauDiferents);
                }

                IUsuariDao dao = GetDao<IUsuariDao>();
                Usuari usuari = dao.GetByUsername(username);
                if (usuari == null)
                {
                    throw new PritebexBusinessException(CommonErrors.UsuariInexistent);
                }

                //Comprovem que l'antic password sigui correcte
                if (string.IsNullOrEmpty(CryptoUtils.DecryptPassword(username, usuari.LoginPassword, oldPassword)))
                {
                    // The old password is accepted when DecryptPassword, given the user name, the
                    // stored value and the typed old password, returns a non-empty string;
                    // otherwise the attempt is logged and ErrorOldPassword is raised.
                    logger.InfoFormat("Intent de password erroni de l'usuari {0}", username);
                    throw new PritebexBusinessException(CommonErrors.ErrorOldPassword);
                }
                else
                {
                    // The new password is encrypted with the user name passed in and written with
                    // Update; the method either returns true or throws, never false.
                    usuari.LoginPassword = CryptoUtils.EncryptPassword(username, newPassword);
                    dao.Update(usuari);
                    return true;
                }
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("UsuariManager.CanviarContrasenya", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Indica si l'oferta ha estat comprada per l'usuari
        /// </summary>
        /// <param name="idOferta">Identificador de l'ofeerta</param>
        /// <param name="idUsuari">Identificador de l'usuari</param>
        public bool OfertaCompradaPerUsuari(int idOferta, int idUsuari)
        {
            try
            {
                IUsuariDao dao = GetDao<IUsuariDao>();
                // Purchases are read from the loaded user's CompresUsuari collection and counted
                // where both the user id and the offer id match; one match is enough for true.
                Usuari usuari = dao.GetById(idUsuari);
                IList<CompraUsuari> compres = usuari.CompresUsuari;
                int comprat = compres.Where(c => c.Usuari.Id == idUsuari && c.Oferta.Id == idOferta).Count();
                return comprat > 0;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("UsuariManager.OfertaCompradaPerUsuari", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Resets a password through the security answer instead of the old password. Unlike
        /// CanviarContrasenya, every missing field and a mismatched confirmation are gathered first
        /// and thrown together as one message, one error per line.
        /// </summary>
        public bool CanviarContrasenyaPreguntaSeguretat(string userName, string respostaSeguretat, string newPassword, string newPasswordConfirm)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                if (string.IsNullOrEmpty(userName))
                {
                    sb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.LoginUsername));
                }

                if (string.IsNullOrEmpty(respostaSeguretat))
                {
                    sb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.PreguntaSeguretat));
                }

                if (string.IsNullOrEmpty(newPassword))
                {
                    sb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.LoginPassword));
                }
                else if (!newPassword.Equals(newPasswordConfirm))
                {
                    // The confirmation is compared only when a new password was given, so an empty
                    // password produces one error line, not two.
                    sb.AppendLine(CommonErrors.ParaulesClauDiferents);
                }

                if (sb.Length > 0)
                {
                    throw new PritebexBusinessException(sb.ToString());
                }

                IUsuariDao dao = GetDao<IUsuariDao>();
                Usuari usuari = dao.GetByUsername(userName);
                if (usuari == null)
                {
                    throw new PritebexBusinessException(CommonErrors.UsuariInexistent);
                }

                //Comprovem que la resposta sigui correcta
                if (!respostaSeguretat.Equals(usuari.RespostaClau))
                {
                    // The answer has to equal the stored RespostaClau exactly, letter case
                    // included; a wrong answer is logged and raised as ErrorRespostaSeguretat.
                    logger.InfoFormat("Resposta de seguretat incorrecta per l'usuari {0}", userName);
                    throw new PritebexBusinessException(CommonErrors.ErrorRespostaSeguretat);
                }
                else
                {
                    // Encrypted with the supplied user name like the other password writers, then
                    // saved with Update.
                    usuari.LoginPassword = CryptoUtils.EncryptPassword(userName, newPassword);
                    dao.Update(usuari);
                    return true;
                }
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("UsuariManager.CanviarContrasenyaPreguntaSeguretat", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Retorna tots els emails dels usuaris al sistema
        /// </summary>
        /// <returns>Llistat d'emails</returns>
        public IList<string> GetAllEmailsFromUsers()
        {
            try
            {
                IUsuariDao dao = GetDao<IUsuariDao>();

                // The DAO's list is returned as it is; no filtering or removal of duplicates
                // happens here.
                return dao.GetAllEmailsFromUsers();
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("IUsuariManager.GetAllEmailsFromUsers", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Retorna la llista de categories d'un usuari
        /// </summary>
        /// <param name="idUsuari">Identificador de l'usuari</param>
        /// <returns>Llista de categories</returns>
        public IList<ItemLlistaCategories> GetCategoriesUsuari(int idUsuari)
        {
            try
            {
                IList<ItemLlistaCategories> res = new List<ItemLlistaCategories>();

                //Obtenim totes les categories
                ICategoriaDao catDao = GetDao<ICategoriaDao>();
                // The result holds one entry per category known to the system, in the order the
                // DAO returns them, not only the user's own categories.
                IList<ItemIdDescripcio> categories = catDao.GetCategories();

                //Obtenim les categoríes de l'usuari
                ICategoriaUsuariDao catUsuariDao = GetDao<ICategoriaUsuariDao>();
                IList<ItemIdDescripcio> catUsuari = catUsuariDao.GetCategoriesUsuari(idUsuari);

                foreach (ItemIdDescripcio item in categories)
                {
                    // An entry is flagged active when its id appears in the user's category list;
                    // for all {1,2,3} and user {2} the result is (false,1), (true,2), (false,3).
                    bool actiu = catUsuari.Where(x => x.Id == item.Id).Count() > 0;

                    res.Add(new ItemLlistaCategories(
                        actiu,
                        item.Id,
                        item.Descripcio));
                }


                return res;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("UsuariManager.GetCategoriesUsuari", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        #region Metodes privats
        /// <summary>
        /// Comprova si tots els camps del detall de l'usuari són correctes
        /// </summary>
        /// <param name="usuari">Detall de l'usuari a comprovar</param>
        /// <returns>String amb el missatge d'error</returns>
        private string ValidarDetallUsuari(DetallUsuari usuari, bool updatePassword)
        {
            // Each failed check appends one line and no check stops early, so the caller receives
            // every problem at once.
            StringBuilder stb = new StringBuilder();
            if (string.IsNullOrEmpty(usuari.Nom))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Nom));
            }
            if (string.IsNullOrEmpty(usuari.Cognom1))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Cognom1));
            }
            // The NIF is first required and then checked with ValidationUtils.IsNifValid only when
            // present, so an empty NIF reports one error, not two; the email below follows the
            // same pattern.
            if (string.IsNullOrEmpty(usuari.Nif))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Nif));
            }
            else if (!ValidationUtils.IsNifValid(usuari.Nif))
            {
                stb.AppendLine(string.Format(CommonErrors.NifInvalid, CommonFields.Nif));
            }

            if (string.IsNullOrEmpty(usuari.Email))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.EMail));
            }
            else if (!ValidationUtils.IsEmail(usuari.Email))
            {
                stb.AppendLine(string.Format(CommonErrors.EmailIncorrecte, CommonFields.EMail));
            }

            if (string.IsNullOrEmpty(usuari.Adreca))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Adreca));
            }

            // A population id of zero or below counts as not chosen.
            if (usuari.IdPoblacio <= 0)
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Poblacio));
            }

            // The postal code is kept as text but must parse through ParseUtils.ParseInt32 to a
            // number above zero; a value that parses to zero or less is reported as non-numeric.
            if (string.IsNullOrEmpty(usuari.CodiPostal))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.CodiPostal));
            }
            else if (ParseUtils.ParseInt32(usuari.CodiPostal) <= 0)
            {
                stb.AppendLine(string.Format(CommonErrors.CampNumeric, CommonFields.CodiPostal));
            }


            // new DateTime(0) equals DateTime.MinValue, the default of an unset DateTime, and is
            // treated as a missing birth date.
            if (usuari.DataNaixement == new DateTime(0))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.DataNaixement));
            }
            else
            {
                // Age is elapsed days divided by 365.25 and truncated. For example 6574 days gives
                // 17.998, truncated to 17, and is rejected; 6575 days gives 18.001 and passes.
                double edat = (DateTime.Now.Subtract(usuari.DataNaixement).TotalDays / 365.25);
                int edatInt = (int)edat;
                if (edatInt < 18)
                {
                    stb.AppendLine(CommonErrors.UsuariMenorEdat);
                }
            }

            if (string.IsNullOrEmpty(usuari.LoginUsuari))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.LoginUsername));
            }

            if (updatePassword)
            {
                // The empty-password check applies only when IdUsuari is zero or below, that is,
                // for a new user whose password is being set.
                if (usuari.IdUsuari <= 0 && string.IsNullOrEmpty(usuari.LoginPassword))
                {
                    stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.LoginPassword));
                }

                // The static string.Equals treats two nulls as equal, so both fields left null
                // pass; any other difference, including letter case, is an error.
                if (!string.Equals(usuari.LoginPassword, usuari.LoginPasswordConfirm))
                {
                    stb.AppendLine(CommonErrors.ParaulesClauDiferents);
                }
            }

            // The security question and answer are required on every save;
            // CanviarContrasenyaPreguntaSeguretat later compares against the stored answer.
            if (string.IsNullOrEmpty(usuari.PreguntaClau))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.PreguntaSeguretat));
            }
            if (string.IsNullOrEmpty(usuari.RespostaClau))
            {
                stb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.RespostaSeguretat));
            }

            // An empty string here is what GuardarUsuari reads as success.
            return stb.ToString();
        }
        #endregion

    }
}
