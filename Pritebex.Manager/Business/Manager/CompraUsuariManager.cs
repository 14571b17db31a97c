/*
 * Handles purchases: searching a user's purchases and recording the purchase of an article. The
 * search refuses empty criteria before any data access. A purchase is first validated, then the
 * user is resolved through the user manager and the purchase is stored. The article's purchase
 * counter is then raised, and mails to the buyer and to the company are queued using the new
 * purchase id. DAO exceptions are logged and rethrown as business exceptions; validation
 * exceptions pass through unchanged.
 */
using System.Collections.Generic;
using System.Text;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Manager.Infrastructure.Base;
using Pritebex.Manager.Infrastructure.Factory;
using Pritebex.Common.Models.Compra;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Resources;
using Pritebex.Common.Utils;
using Pritebex.Common.Models.Users;

namespace Pritebex.Business.Manager
{
    public class CompraUsuariManager : BaseManager, ICompraUsuariManager
    {
        public IList<ItemLlistaCompres> ConsultarCompres(ParamsSearchCompres parametres)
        {
            // A search with no informed criteria is rejected here, so the DAO is never asked for
            // an unfiltered list; this check sits outside the try, so it is not logged.
            if (parametres.NumParametresInformats <= 0)
            {
                throw new PritebexBusinessException(CommonErrors.NoParametresCerca);
            }

            try
            {
                return GetDao<ICompraUsuariDao>().ConsultarCompres(parametres);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("CompraUsuariManager.ConsultarCompres", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Returns the id that GuardarCompra gives the new purchase, after both mails have been
        /// queued with it.
        /// </summary>
        public int ComprarArticle(int idArticle, string username, 
            string numTarjaCredit,
            string codiValidacio,
            string linkOferta)
        {
            try
            {
                //validacions
                #region Validacions
                StringBuilder errorValidacions = new StringBuilder();

                if (idArticle <= 0)
                {
                    errorValidacions.AppendLine(CommonErrors.ErrorNoArticle);
                }

                if (string.IsNullOrEmpty(username))
                {
                    errorValidacions.AppendLine(CommonErrors.ErrorNoUsuari);
                }

                if (!ValidationUtils.IsTarjaValida(numTarjaCredit, codiValidacio))
                {
                    errorValidacions.AppendLine(CommonErrors.ErrorTarjaNoValida);
                }

                // Every failed check adds one line, so a call with idArticle 0 and an empty
                // username fails once with two messages instead of stopping at the first.
                if (errorValidacions.Length > 0)
                {
                    // Thrown inside the try, but only PritebexDaoException is caught, so this
                    // business exception reaches the caller without being logged or wrapped again.
                    throw new PritebexBusinessException(errorValidacions.ToString());
                }

                #endregion

                //Obtenir usuari per username
                IUsuariManager usuariManager = GetManager<IUsuariManager>();
                DetallUsuari usuari = usuariManager.GetDetallUsuariByUserName(username);

                //Guardar la compra
                ICompraUsuariDao compraDao = GetDao<ICompraUsuariDao>();
                // The purchase must be saved before anything else uses idCompra, since both queued
                // mails are keyed on it.
                int idCompra = compraDao.GuardarCompra(idArticle, usuari.IdUsuari);

                //Actualitzar número de compres
                IOfertaDao ofertaDao = GetDao<IOfertaDao>();
                // The same idArticle is passed as the offer id whose purchase count is
                // incremented.
                ofertaDao.AfegirCompra(idArticle);

                //Enviar Mails

                //Mail a l'usuari
                ICuaCorreuManager cuaCorreuManager = GetManager<ICuaCorreuManager>();
                // Both mails take the purchase id and the offer link; the mails are only queued
                // here, not sent.
                cuaCorreuManager.EnqueueMailCompraUsuari(idCompra, linkOferta);

                //Mail a l'empresa
                cuaCorreuManager.EnqueueMailCompraEmpresa(idCompra, linkOferta);

                return idCompra;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("CompraUsuariManager.ConsultarCompres", ex);
                throw new PritebexBusinessException(ex);
            }
        }
    }
}
