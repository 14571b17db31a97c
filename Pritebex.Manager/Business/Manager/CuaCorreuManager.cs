/*
 * Builds e-mails from HTML templates stored as parameters, writes them to a persistent queue, and
 * later sends that queue over SMTP. Each Enqueue method reads a template by its parameter code and
 * swaps placeholder constants with String.Replace, HTML-encoding the names and messages that come
 * from users. It then passes the text to EnqueueMail, which stores a CuaCorreu with Enviat false.
 * ProcessMailOfertes goes through the categories and queues a list of each category's top Ofertes
 * for the users that GetMailUsersByIdCategoria returns. ProcessMailQueue loads the pending
 * entries, sends each one, and deletes only those that were sent, so failures stay queued.
 */
using System.Net;
using System.Net.Mail;
using System.Text;
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Manager.Infrastructure.Base;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Utils;
using System.Collections.Generic;
using System;
using Pritebex.Common.Models.Browse;
using Pritebex.Common.Resources;
using Pritebex.Common.Constants;

namespace Pritebex.Business.Manager
{
    public class CuaCorreuManager : BaseManager, ICuaCorreuManager
    {
        /// <summary>
        /// Every SMTP setting comes from a parameter value: credentials, port, host, SSL flag and
        /// timeout, where SmtpClient.Timeout is in milliseconds. The caller owns the returned
        /// client and must dispose it.
        /// </summary>
        private SmtpClient GetClientSmtp()
        {
            try
            {
                var parametreDao = GetDao<IParametreDao>();
                var client = new SmtpClient();
                var user = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_SMTP_USER);
                var pass = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_SMTP_PASSWORD);
                client.Credentials = new NetworkCredential(user, pass);
                client.Port = ParseUtils.ParseInt32(parametreDao.GetParamValueByCodi(CommonConstants.PARAM_SMTP_PORT));
                client.Host = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_SMTP_SERVER);
                client.EnableSsl = ParseUtils.ParseBool(parametreDao.GetParamValueByCodi(CommonConstants.PARAM_SMTP_SSL));
                client.Timeout = ParseUtils.ParseInt32(parametreDao.GetParamValueByCodi(CommonConstants.PARAM_SMTP_TIMEOUT));

                return client;
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("Error al carregar la configuració del servei de correu electrònic", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        private MailAddress GetSenderMailAddress()
        {
            try
            {
                var parametreDao = GetDao<IParametreDao>();
                var address = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_SMTP_SENDER_ADDRESS);
                var name = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_SMTP_SENDER_NAME);

                // The display name is encoded as UTF-8 so that non-ASCII characters in the sender
                // name survive in the From header.
                return new MailAddress(address, name, Encoding.UTF8);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("Error al carregar l'adreça del remitent", ex);
                throw new PritebexBusinessException(ex);
            }
        }
        
        /// <summary>
        /// Builds one HTML list of the given Ofertes and puts it, with the category description,
        /// into the PARAM_MAIL_OFERTES template. It then queues one copy per user, differing only
        /// in the recipient name. A null or empty list returns at once, with no lookups and no
        /// mail.
        /// </summary>
        private void SendOfertesUsuarisByPreferencies(int idCategoria, IList<Oferta> ofertes)
        {
            if (ofertes == null || ofertes.Count == 0)
            {
                return;
            }

            StringBuilder sb = new StringBuilder();
            foreach (Oferta o in ofertes)
            {
                // Each Oferta adds "Titol - formatted price", a break, a line with Empresa.Nom,
                // then an empty break line that separates entries.
                sb.Append(string.Format("{0} - {1}{2}", o.Titol, FormatUtils.FormatImport(o.PreuVenda), "<br/>"));
                sb.Append("Ofertat per " + o.Empresa.Nom + "<br/>");
                sb.Append("<br/>");
            }

            var parametreDao = GetDao<IParametreDao>();
            var mailOfertesBase = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_MAIL_OFERTES);
            var nomCategoria = GetDao<ICategoriaDao>().GetById(idCategoria).Descripcio;
            // The category and list placeholders are replaced once in the shared base text, so
            // each user's copy starts from the same filled list.
            mailOfertesBase = mailOfertesBase.Replace(CommonConstants.FIELD_NOM_CATEGORIA, nomCategoria);
            mailOfertesBase = mailOfertesBase.Replace(CommonConstants.FIELD_LLISTA_OFERTES, sb.ToString());

            var usuariDao = GetDao<IUsuariDao>();
            var usuarisAEnviar = usuariDao.GetMailUsersByIdCategoria(idCategoria);

            string mailOfertes;
            // One subject per call, built from the category description and shared by every
            // recipient.
            string subject = string.Format("Noves ofertes en la categoria '{0}'", nomCategoria);
            foreach (Usuari u in usuarisAEnviar)
            {
                // The text is reset from the base on each pass, so one user's name is never
                // carried into the next user's message.
                mailOfertes = mailOfertesBase;
                mailOfertes = mailOfertes.Replace(CommonConstants.FIELD_NOM_RECEPTOR, WebUtility.HtmlEncode(FormatUtils.FormatName(u.Nom, u.Cognom1, u.Cognom2)));
                EnqueueMail(u.Email, subject, mailOfertes);
            }
        }

        /// <summary>
        /// Only stores the message with Enviat false; nothing goes out until ProcessMailQueue runs.
        /// The address is not checked here; ProcessMailQueue treats a malformed one as a failed
        /// send.
        /// </summary>
        public void EnqueueMail(string destinatari, string titol, string message)
        {
            try
            {
                CuaCorreu correu = new CuaCorreu();
                correu.Destinatari = destinatari;
                correu.Enviat = false;
                correu.Text = message;
                correu.Titol = titol;

                var cuaDao = GetDao<ICuaCorreuDao>();
                cuaDao.Save(correu);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("MailManager.EnqueueMail", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        public void EnqueueMailRecommend(RecommendPopUpModel model, string linkOferta)
        {
            try
            {
                var parametreDao = GetDao<IParametreDao>();
                var mailBase = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_MAIL_RECOMANACIO);

                // The three text fields are HTML-encoded before they are inserted; linkOferta is
                // inserted as given.
                mailBase = mailBase.Replace(CommonConstants.FIELD_MISSATGE_OPCIONAL, WebUtility.HtmlEncode(model.Missatge));
                mailBase = mailBase.Replace(CommonConstants.FIELD_NOM_RECEPTOR, WebUtility.HtmlEncode(model.NomAmic));
                mailBase = mailBase.Replace(CommonConstants.FIELD_NOM_RECOMANANT, WebUtility.HtmlEncode(model.NomPropi));
                mailBase = mailBase.Replace(CommonConstants.FIELD_LINK_OFERTA, linkOferta);

                // The subject is model.Titol and the recipient is model.MailAmic, both as
                // supplied.
                EnqueueMail(model.MailAmic, model.Titol, mailBase);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("MailManager.EnqueueMail", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        public void ProcessMailQueue()
        {
            try
            {
                var cuaDao = GetDao<ICuaCorreuDao>();
                // The client and the sender address are built once and reused for every pending
                // message in this run.
                SmtpClient smtp = GetClientSmtp();
                var correusACarregar = cuaDao.GetCorreusPendents();
                MailAddress fromAddress = GetSenderMailAddress();
                MailAddress recipientAddress;
                MailMessage message;
                bool sent;

                foreach (var correu in correusACarregar)
                {
                    // Una adreça mal formada falla com un enviament: el correu es queda a la cua i es continua amb el següent
                    try
                    {
                        recipientAddress = new MailAddress(correu.Destinatari);
                        message = new MailMessage(fromAddress, recipientAddress);
                        message.Body = correu.Text;
                        message.BodyEncoding = Encoding.UTF8;
                        message.IsBodyHtml = true;
                        message.Subject = correu.Titol;
                        message.SubjectEncoding = Encoding.UTF8;

                        smtp.Send(message);
                        sent = true;
                    }
                    catch (Exception ex)
                    {
                        logger.Error("Error al enviar el correu", ex);
                        sent = false;
                    }

                    if (sent)
                    {
                        // A sent message is deleted from the queue rather than marked; an unsent
                        // one keeps Enviat false and stays in the queue for a later call.
                        cuaDao.Delete(correu);
                    }
                }
                // The SMTP client is released only after the whole batch has been processed.
                smtp.Dispose();
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("Error al processar la llista de correus pendents", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// GetTopOfertes picks which Ofertes go into each category's mail; categories with none are
        /// skipped. A PritebexDaoException inside the loop ends the run, so later categories are
        /// not processed.
        /// </summary>
        public void ProcessMailOfertes()
        {
            try
            {
                var categoriaDao = GetDao<ICategoriaDao>();
                var categories = categoriaDao.GetCategories();
                var ofertaDao = GetDao<IOfertaDao>();

                IList<Oferta> ofertes = null;

                foreach (var cat in categories)
                {
                    ofertes = ofertaDao.GetTopOfertes(cat.Id);

                    if (ofertes.Count > 0)
                    {
                        SendOfertesUsuarisByPreferencies(cat.Id, ofertes);
                    }
                }
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("Error al processar la llista de correus pendents", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        /// <summary>
        /// This method has no try/catch, so exceptions from the template, purchase or user lookups
        /// reach the caller as thrown; only failures inside EnqueueMail are wrapped.
        /// </summary>
        public void EnqueueMailCompraUsuari(int idCompra, string linkOferta)
        {
            var parametreDao = GetDao<IParametreDao>();
            var mailBase = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_MAIL_COMPRA_USER);
            var compra = GetDao<ICompraUsuariDao>().GetById(idCompra);

            mailBase = mailBase.Replace(CommonConstants.FIELD_NOM_RECEPTOR, 
                WebUtility.HtmlEncode(FormatUtils.FormatNameSurname(compra.Usuari.Nom, compra.Usuari.Cognom1, compra.Usuari.Cognom2)));
            mailBase = mailBase.Replace(CommonConstants.FIELD_TITOL_OFERTA, compra.Oferta.Titol);
            mailBase = mailBase.Replace(CommonConstants.FIELD_LINK_OFERTA, linkOferta);
            // The purchase id is inserted as its decimal text; for example, 42 becomes "42".
            mailBase = mailBase.Replace(CommonConstants.FIELD_ID_COMPRA, idCompra.ToString());
            mailBase = mailBase.Replace(CommonConstants.FIELD_DATA_COMPRA, FormatUtils.FormatData(compra.DataCompra));

            // The recipient address comes from reloading the Usuari by id, while the name in the
            // body comes from the purchase's own Usuari.
            var usuari = GetDao<IUsuariDao>().GetById(compra.Usuari.Id);

            EnqueueMail(usuari.Email, CommonFields.SubjectConfirmacioCompra, mailBase);
        }

        /// <summary>
        /// Sends to the Email of the Empresa that owns the purchased Oferta; the buyer's name and
        /// Nif are HTML-encoded before insertion.
        /// </summary>
        public void EnqueueMailCompraEmpresa(int idCompra, string linkOferta)
        {
            var parametreDao = GetDao<IParametreDao>();
            var mailBase = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_MAIL_COMPRA_EMPRESA);
            var compra = GetDao<ICompraUsuariDao>().GetById(idCompra);

            mailBase = mailBase.Replace(CommonConstants.FIELD_NOM_CONTACTES, compra.Oferta.Empresa.Contactes);
            mailBase = mailBase.Replace(CommonConstants.FIELD_TITOL_OFERTA, compra.Oferta.Titol);
            mailBase = mailBase.Replace(CommonConstants.FIELD_LINK_OFERTA, linkOferta);
            mailBase = mailBase.Replace(CommonConstants.FIELD_NOM_COMPRADOR, 
                WebUtility.HtmlEncode(FormatUtils.FormatNameSurname(compra.Usuari.Nom, compra.Usuari.Cognom1, compra.Usuari.Cognom2)));
            mailBase = mailBase.Replace(CommonConstants.FIELD_DOCUMENT_COMPRADOR, WebUtility.HtmlEncode(compra.Usuari.Nif));
            mailBase = mailBase.Replace(CommonConstants.FIELD_DATA_COMPRA, FormatUtils.FormatData(compra.DataCompra));
            

            EnqueueMail(compra.Oferta.Empresa.Email, CommonFields.SubjectNovaCompra, mailBase);
        }

        /// <summary>
        /// Fills only the recipient name placeholder in the PARAM_MAIL_BENVINGUDA template, then
        /// queues the mail to that Usuari's Email.
        /// </summary>
        public void EnqueueMailBenvinguda(int idUsuari)
        {
            var parametreDao = GetDao<IParametreDao>();
            var mailBase = parametreDao.GetParamValueByCodi(CommonConstants.PARAM_MAIL_BENVINGUDA);
            var usuari = GetDao<IUsuariDao>().GetById(idUsuari);

            mailBase = mailBase.Replace(CommonConstants.FIELD_NOM_RECEPTOR, 
                WebUtility.HtmlEncode(FormatUtils.FormatNameSurname(usuari.Nom, usuari.Cognom1, usuari.Cognom2)));

            EnqueueMail(usuari.Email, CommonFields.SubjectBenvinguda, mailBase);
        }
    }
}
