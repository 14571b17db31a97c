/*
 * Business layer for offers. It provides searching with optional paging, saving an offer received
 * as a WCF object together with its image, and loading offer detail for WCF or for the web with
 * its comments. It also deletes offers by id and forwards visit and statistics updates to the
 * offer DAO. Checks such as search criteria and required fields run before data access. Every DAO
 * call is wrapped so that PritebexDaoException is logged and rethrown as
 * PritebexBusinessException. The photo and comment data come from the photo manager and the
 * comment DAO, keyed on the same offer id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Manager.Infrastructure.Base;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Utils;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Resources;
using Pritebex.Common.Models.Browse;

namespace Pritebex.Business.Manager
{
    public class OfertaManager : BaseManager, IOfertaManager
    {
        #region IOfertaManager Members

        public IList<ItemLlistaOfertes> ConsultarOfertes(ParamsSearchOfertes parametres)
        {
            // The unpaged search delegates with -1 for both page number and page size, so the same
            // empty-criteria rule applies to it.
            return ConsultarOfertesPaginat(parametres, -1, -1);
        }

        public IList<ItemLlistaOfertes> ConsultarOfertesPaginat(ParamsSearchOfertes parametres, int numPlana, int numRegsPlana)
        {
            // Rejected before the DAO is fetched, so searches with no informed criteria never
            // reach the database.
            if (parametres.NumParametresInformats <= 0)
            {
                throw new PritebexBusinessException(CommonErrors.NoParametresCerca);
            }

            try
            {
                IOfertaDao ofertaDao = GetDao<IOfertaDao>();
                // Only PritebexDaoException is caught and wrapped. Any other exception from the DAO
                // propagates unchanged.
                return ofertaDao.ConsultarOfertesPaginat(parametres, numPlana, numRegsPlana);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EmpresaManager.ConsultarEntitats", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// Afegiex o Actualitza la Oferta a la BBDD.
        /// </summary>
        /// <param name="oferta">DetallOferta</param>
        /// <returns>Id de l'oferta afegida</returns>
        public int GuardarOfertaFromWCF(DetallOfertaWcf oferta)
        {
            #region Validacions
            // All missing required fields are collected, one formatted line per field, and
            // reported together in one exception.
            StringBuilder errorValidacions = new StringBuilder();

            //validar camps obligatoris
            if (oferta.IdEmpresa <= 0)
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Empresa));
            }

            // new DateTime(0) equals default(DateTime), so this catches a start date that was
            // never set on the incoming object.
            if (oferta.DataInici == new DateTime(0))
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.DataInici));
            }

            if (oferta.DataFi == new DateTime(0))
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.DataFi));
            }

            // Both prices must be strictly positive; zero counts as missing.
            if (oferta.PreuBase <= 0)
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.PreuBase));
            }

            if (oferta.PreuVenda <= 0)
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.PreuVenda));
            }

            // IsNullOrEmpty lets whitespace-only text through, so a title of one space passes this
            // check.
            if (string.IsNullOrEmpty(oferta.Titol))
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Titol));
            }

            if (oferta.IdPoblacio <= 0)
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Poblacio));
            }

            if (oferta.IdCategoria <= 0)
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Categoria));
            }

            if (string.IsNullOrEmpty(oferta.Descripcio))
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Descripcio));
            }

            if (string.IsNullOrEmpty(oferta.DadesResum))
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.DadesResum));
            }

            if (string.IsNullOrEmpty(oferta.DadesAddicionals))
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.DadesAddicionals));
            }

            if (string.IsNullOrEmpty(oferta.DadesLocalitzacio))
            {
                errorValidacions.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.DadesLocalitzacio));
            }

            // Thrown before the try block, so validation failures are neither logged nor wrapped.
            if (errorValidacions.Length > 0)
            {
                throw new PritebexBusinessException(errorValidacions.ToString());
            }
            #endregion

            try
            {
                // Related entities are built from their ids alone; only the ids are copied from
                // the WCF object into them.
                Oferta eOferta = new Oferta();

                eOferta.Id = oferta.IdOferta;
                eOferta.Empresa = new Empresa(oferta.IdEmpresa);
                eOferta.Poblacio = new Poblacio(oferta.IdPoblacio);
                eOferta.DataInici = oferta.DataInici;
                eOferta.DataFi = oferta.DataFi;
                eOferta.PreuBase = oferta.PreuBase;
                eOferta.PreuVenda = oferta.PreuVenda;
                eOferta.Titol = oferta.Titol;
                eOferta.Descripcio = oferta.Descripcio;
                // NotaMitja, NumVisites and NumCompres are copied as sent, without any validation.
                eOferta.NotaMitja = oferta.NotaMitja;
                eOferta.DadesResum = oferta.DadesResum;
                eOferta.DadesAddicionals = oferta.DadesAddicionals;
                eOferta.DadesLocalitzacio = oferta.DadesLocalitzacio;
                eOferta.NumVisites = oferta.NumVisites;
                eOferta.NumCompres = oferta.NumCompres;
                eOferta.Categoria = new Categoria(oferta.IdCategoria);

                IOfertaDao ofertaDao = GetDao<IOfertaDao>();
                // The id returned by SaveOrUpdate is used both for the photo and as the method
                // result.
                int idOferta = ofertaDao.SaveOrUpdate(eOferta);

                // The photo is stored only when an image is supplied, and only after the offer
                // save has produced an id.
                if (oferta.Imatge != null)
                {
                    IFotoOfertaManager fotoOfertaManager = GetManager<IFotoOfertaManager>();
                    fotoOfertaManager.GuardarFotoOferta(idOferta, oferta.Imatge);
                }

                return idOferta;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("EmpresaManager.GuardarEmpresa", ex);
                throw new PritebexBusinessException(ex);
            }
        }
        
        /// <summary>
        /// Recupera el detall de l'oferta per al WCF.
        /// </summary>
        /// <param name="idOferta">Id de l'oferta</param>
        /// <param name="recuperarImatge">Indica si cal recuperar la imatge</param>
        /// <returns>Detall de l'oferta</returns>
        public DetallOfertaWcf GetDetallOfertaForWCF(int idOferta, bool recuperarImatge)
        {
            try
            {
                IOfertaDao ofertaDao = GetDao<IOfertaDao>();

                // The detail comes from the DAO first; the image is then added to that same object
                // when requested.
                DetallOfertaWcf detallOferta = ofertaDao.GetDetallOfertaForWCF(idOferta);

                if (recuperarImatge)
                {
                    IFotoOfertaManager fotoOfertaManager = GetManager<IFotoOfertaManager>();

                    // Fetched by the idOferta argument, not by an id read from the returned
                    // detail.
                    detallOferta.Imatge = fotoOfertaManager.GetImageFromOferta(idOferta);
                }

                return detallOferta;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("OfertaManager.GetDetallOferta", ex);

                throw new PritebexBusinessException(ex);
            }
        }
        #region EsborrarOfertes
        /// <summary>
        /// Esborra les ofertes amb id idOfertes a la BBDD.
        /// </summary>
        /// <param name="idOfertes">Ids ofertes</param>
        public void EsborrarOfertes(int[] idOfertes)
        {
            try
            {
                IOfertaDao ofertaDao = GetDao<IOfertaDao>();
                // Offers are deleted one at a time. An empty array does nothing, and a failure
                // stops the loop, leaving the ids before it already passed to Delete.
                foreach (int idOferta in idOfertes)
                {
                    // Delete receives an entity carrying only the id.
                    ofertaDao.Delete(new Oferta(idOferta));
                }
                
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("OfertaManager.EsborrarOfertes", ex);
                throw new PritebexBusinessException(ex);
            }
        }
        #endregion

        #region GetDetallOfertaForWeb
        /// <summary>
        /// Recupera el detall de l'oferta amb els seus comentaris per al web.
        /// </summary>
        /// <param name="idOferta">Id de l'oferta</param>
        public DetallOfertaModel GetDetallOfertaForWeb(int idOferta)
        {
            try
            {
                IOfertaDao ofertaDao = GetDao<IOfertaDao>();
                DetallOfertaModel detallOferta = ofertaDao.GetDetallOfertaForWeb(idOferta);

                IComentariOfertaDao comentariOfertaDao = GetDao<IComentariOfertaDao>();
                // The comments come from a separate DAO and replace whatever Comentaris the detail
                // query returned.
                detallOferta.Comentaris = comentariOfertaDao.GetComentarisOferta(idOferta);

                return detallOferta;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("OfertaManager.GetDetallOfertaForWeb", ex);
                throw new PritebexBusinessException(ex);
            }
        }
        #endregion

        #region ActualitzarEstadistiques
        /// <summary>
        /// Actualitza les estadístiques de l'Oferta.
        /// </summary>
        /// <param name="idOferta">Id de l'oferta</param>
        public void ActualitzarEstadistiques(int idOferta)
        {
            try
            {
                IOfertaDao ofertaDao = GetDao<IOfertaDao>();
                // The statistics update is left to the DAO; this layer only wraps its exceptions.
                ofertaDao.ActualitzarEstadistiques(idOferta);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("OfertaManager.actualitzarEstadistiques", ex);
                throw new PritebexBusinessException(ex);
            }
        }
        #endregion

        #region AfegirVisita
        /// <summary>
        /// Afegeix una visita a l'Oferta.
        /// </summary>
        /// <param name="idOferta">Id de l'oferta</param>
        public void AfegirVisita(int idOferta)
        {
            try
            {
                IOfertaDao ofertaDao = GetDao<IOfertaDao>();
                // Only the DAO call is made here; no check is done on idOferta.
                ofertaDao.AfegirVisita(idOferta);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("OfertaManager.actualitzarEstadistiques", ex);
                throw new PritebexBusinessException(ex);
            }
        }
        #endregion
        #endregion IOfertaManager Members
    }
}
