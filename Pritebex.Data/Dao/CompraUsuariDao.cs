/*
 * Reads and stores user purchases of offers through named NHibernate queries on the session
 * inherited from BaseDao. ConsultarCompres turns a search filter into query parameters,
 * substitutes values for unset dates and an empty category list so every parameter gets bound,
 * then drops duplicate rows. GuardarCompra loads the offer and user through DaoFactory, copies the
 * offer's current prices into a new purchase and saves it. The two statistics queries share a
 * lower date bound seven days before today's midnight. Each method logs a failure and rethrows it
 * as PritebexDaoException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Utils;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Dao;
using Pritebex.Data.Infrastructure.Factory;
using NHibernate;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Models.Compra;
using Pritebex.Common.Models.Users;

namespace Pritebex.Data.Dao
{
    public class CompraUsuariDao : BaseDao<CompraUsuari, int>, ICompraUsuariDao
    {
        public IList<ItemLlistaCompres> ConsultarCompres(ParamsSearchCompres parametres)
        {
            try
            {
                IQuery query = this.Session.GetNamedQuery("GetCompresUsuariByFiltre");
                // Only the title is reshaped, by FormatLikeMiddleParam; ids and price bounds are
                // bound as given, so a zero id or zero bound reaches the query unchanged and its
                // meaning lies in the named query.
                query.SetString("titol", QueryUtils.FormatLikeMiddleParam(parametres.Titol));
                query.SetInt32("idProvincia", parametres.IdProvincia);
                query.SetInt32("idPoblacio", parametres.IdPoblacio);
                query.SetInt32("idEmpresa", parametres.IdEmpresa);
                query.SetDecimal("preuBaseInit", parametres.PreuBaseDesDe);
                query.SetDecimal("preuBaseFi", parametres.PreuBaseFins);
                query.SetDecimal("preuVendaInit", parametres.PreuVendaDesDe);
                query.SetDecimal("preuVendaFi", parametres.PreuVendaFins);

                // new DateTime(0) equals default(DateTime), the value of a date never set; each
                // such date is replaced by a QueryUtils bound (the min helper for "from" dates,
                // the max helper for "to" dates) instead of being sent as DateTime.MinValue.
                DateTime dataDefault = new DateTime(0);
                if (parametres.DataIniciDesDe.Equals(dataDefault))
                    query.SetDateTime("dataIniciDesDe", QueryUtils.GetMinDataIniciFiltre());
                else
                    query.SetDateTime("dataIniciDesDe", parametres.DataIniciDesDe);

                if (parametres.DataIniciFins.Equals(dataDefault))
                    query.SetDateTime("dataIniciFins", QueryUtils.GetMaxDataFiFiltre());
                else
                    query.SetDateTime("dataIniciFins", parametres.DataIniciFins);

                if (parametres.DataFiDesDe.Equals(dataDefault))
                    query.SetDateTime("dataFiDesDe", QueryUtils.GetMinDataIniciFiltre());
                else
                    query.SetDateTime("dataFiDesDe", parametres.DataFiDesDe);

                if (parametres.DataFiFins.Equals(dataDefault))
                    query.SetDateTime("dataFiFins", QueryUtils.GetMaxDataFiFiltre());
                else
                    query.SetDateTime("dataFiFins", parametres.DataFiFins);

                // The category parameter list is never bound empty: with null or no categories it
                // gets the single value 0.
                if (parametres.Categories != null && parametres.Categories.Count() > 0)
                {
                    query.SetParameterList("listCategories", parametres.Categories);
                }
                else
                {
                    query.SetParameterList("listCategories", new int[] { 0 });
                }

                IList<ItemLlistaCompres> result = query.List<ItemLlistaCompres>();

                // The comparer decides which rows count as the same purchase; Distinct keeps the
                // first of each in query order.
                result = result.Distinct(new ItemLlistaCompresComparer()).ToList();

                return result;
            }
            catch (Exception ex)
            {
                logger.Error("CompraUsuariDao.ConsultarOfertes", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }

        /// <summary>
        /// Returns Save's int result for the new purchase.
        /// </summary>
        public int GuardarCompra(int idOferta, int idUsuari)
        {
            try
            {
                IOfertaDao ofertaDAO = DaoFactory.GetDao<IOfertaDao>();
                Oferta oferta = ofertaDAO.GetById(idOferta);

                CompraUsuari compraUsuari = new CompraUsuari();
                // The user is loaded too: the purchase mails read its name and NIF from this same session.
                compraUsuari.Usuari = DaoFactory.GetDao<IUsuariDao>().GetById(idUsuari);
                compraUsuari.Oferta = oferta;
                // DateTime.Now is local server time.
                compraUsuari.DataCompra = DateTime.Now;
                // Both prices are copied from the offer at this moment, so later edits to the
                // offer leave this purchase's prices unchanged.
                compraUsuari.PreuBase = oferta.PreuBase;
                compraUsuari.PreuCompra = oferta.PreuVenda;

                return this.Save(compraUsuari);
            }
            catch (Exception ex)
            {
                logger.Error("CompraUsuariDao.GuardarCompra", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }

        public IList<ItemCompresUsuari> GetCompresUsuari(int idUsuari)
        {

            try
            {
                IQuery query = this.Session.GetNamedQuery("GetCompresUsuariByIdUsuari");
                query.SetInt32("idUsuari", idUsuari);
                // An empty list means the user has no purchases matched by the query.
                return query.List<ItemCompresUsuari>();
            }
            catch (Exception ex)
            {
                logger.Error("CompraUsuariDao.GetCompresUsuari", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }

        public IList<ItemDataValor> GetEstadisticaVendes()
        {
            try
            {
                // Rebuilding the date from year, month and day drops the time of day: called at
                // 15:30 on the 10th of a month, dataMinima is 00:00 on the 3rd.
                DateTime dataMinima = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-7);

                IQuery query = this.Session.GetNamedQuery("GetEstadisticaVendes");
                query.SetDateTime("dataMinima", dataMinima);
                return query.List<ItemDataValor>();
            }
            catch (Exception ex)
            {
                logger.Error("UsuariDao.GetEstadisticaRegistres", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }

        public IList<ItemDataValor> GetEstadisticaBeneficis()
        {
            try
            {
                // Same seven-day lower bound as GetEstadisticaVendes; only the named query
                // differs.
                DateTime dataMinima = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-7);

                IQuery query = this.Session.GetNamedQuery("GetEstadisticaBeneficis");
                query.SetDateTime("dataMinima", dataMinima);
                return query.List<ItemDataValor>();
            }
            catch (Exception ex)
            {
                logger.Error("UsuariDao.GetEstadisticaRegistres", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }
    }
}
