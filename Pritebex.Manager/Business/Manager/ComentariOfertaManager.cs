/*
 * Reads and adds ComentariOferta records for an Oferta through IComentariOfertaDao.
 * AfegirComentari first runs every validation check and throws one PritebexBusinessException that
 * lists all of them. It then gets the user id for the username from IUsuariManager, builds and
 * saves the entity, and asks IOfertaManager to recompute that Oferta's statistics. Both methods
 * log any PritebexDaoException and rethrow it wrapped in PritebexBusinessException.
 */
using System.Collections.Generic;
using System.Text;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Models.Browse;
using Pritebex.Manager.Infrastructure.Base;
using Pritebex.Common.Resources;
using System;

namespace Pritebex.Business.Manager
{
    public class ComentariOfertaManager : BaseManager, IComentariOfertaManager
    {
        /// <summary>
        /// Passes idOferta straight to the DAO and returns the DAO's list unchanged, with no check
        /// of its own on the id.
        /// </summary>
        public IList<ItemLlistaComentaris> GetComentarisOferta(int idOferta)
        {
            try
            {
                var comentariOfertaDao = GetDao<IComentariOfertaDao>();

                return comentariOfertaDao.GetComentarisOferta(idOferta);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("ComentariOfertaManager.GetComentarisOferta", ex);
                // Only PritebexDaoException is caught and wrapped here; any other exception
                // reaches the caller unchanged.
                throw new PritebexBusinessException(ex);
            }
        }

        public int AfegirComentari(int idOferta, string username, string comentari, short valoracio)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                if (idOferta <= 0)
                {
                    sb.AppendLine(CommonErrors.ErrorNoArticle);
                }

                if (string.IsNullOrEmpty(username))
                {
                    sb.AppendLine(CommonErrors.ErrorNoUsuari);
                }

                if (string.IsNullOrEmpty(comentari))
                {
                    sb.AppendLine(string.Format(CommonErrors.CampObligatori, CommonFields.Comentari));
                }

                // The accepted range is 0 to 10 inclusive: 0 and 10 pass, while -1 or 11 add
                // ErrorRangValidacio.
                if (valoracio < 0 || valoracio > 10)
                {
                    sb.AppendLine(CommonErrors.ErrorRangValidacio);
                }

                // Each failed check added one line, so the message lists every problem at once;
                // for example, an empty username with a valoracio of 12 gives two lines.
                if (sb.Length > 0)
                {
                    throw new PritebexBusinessException(sb.ToString());
                }

                var usuariManager = GetManager<IUsuariManager>();
                var idUsuari = usuariManager.GetDetallUsuariByUserName(username).IdUsuari;

                var eComentari = new ComentariOferta();
                eComentari.Comentari = comentari;
                eComentari.DataInsercio = DateTime.Now;
                eComentari.Oferta = new Oferta(idOferta);
                eComentari.Usuari = new Usuari(idUsuari);
                // UsuariCertificat holds whatever IUsuariManager reports at insertion time about
                // this user and this Oferta; nothing here updates it later.
                eComentari.UsuariCertificat = usuariManager.OfertaCompradaPerUsuari(idOferta, idUsuari);
                eComentari.Valoracio = valoracio;

                var comentariOfertaDao = GetDao<IComentariOfertaDao>();
                var result = comentariOfertaDao.Save(eComentari);

                var ofertaManager = GetManager<IOfertaManager>();
                // Statistics are refreshed only after Save has returned, so the new record already
                // exists; if Save throws, this step is skipped.
                ofertaManager.ActualitzarEstadistiques(idOferta);

                // Returns the value produced by the DAO's Save.
                return result;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("ComentariOfertaManager.GetComentarisOferta", ex);
                throw new PritebexBusinessException(ex);
            }

        }
    }
}
