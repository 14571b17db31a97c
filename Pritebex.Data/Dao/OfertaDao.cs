/*
 * Searches, reads and updates offers. The search starts from the named query GetOfertesByFiltre
 * and may append an ORDER BY picked from an Ordenacio value. It then binds every filter, using
 * open bounds for unset dates and a placeholder for an empty category list, and can apply a page
 * window. The other methods read offer details shaped for WCF or the web, run named update
 * statements for one offer, and read data bounded to the last seven days; all of them log failures
 * and rethrow them as PritebexDaoException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Models.Browse;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Models.Oferta;
using Pritebex.Common.Resources;
using Pritebex.Common.Utils;
using Pritebex.Data.Infrastructure.Dao;
using NHibernate;
using NHibernate.Transform;

namespace Pritebex.Data.Dao
{
    public class OfertaDao : BaseDao<Oferta, int>, IOfertaDao
    {
        /// <summary>
        /// A negative numPlana, which is what ConsultarOfertes passes, skips paging and returns
        /// every matching row.
        /// </summary>
        public IList<ItemLlistaOfertes> ConsultarOfertesPaginat(ParamsSearchOfertes parametres, int numPlana,
            int numRegsPlana)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetOfertesByFiltre");
                // The ordering is resolved before any binding because appending it replaces the
                // query object, and parameters set on the old object would be lost.
                var strOrdre = GetOrdreConsultaOfertes(parametres.IdOrdenacio);

                if (!string.IsNullOrEmpty(strOrdre))
                {
                    // Only the HQL text carries over to the new query. The appended clause uses
                    // the alias o, so the named query must define it. For example, CostAsc adds '
                    // ORDER BY o.PreuVenda ASC, o.Id ASC' to the end.
                    string strQuery = query.QueryString;
                    strQuery += strOrdre;
                    query = Session.CreateQuery(strQuery);
                }

                query.SetString("titol", QueryUtils.FormatLikeMiddleParam(parametres.Titol));
                query.SetInt32("idEmpresa", parametres.IdEmpresa);
                query.SetDecimal("preuBaseInit", parametres.PreuBaseInit);
                query.SetDecimal("preuBaseFi", parametres.PreuBaseFi);
                query.SetDecimal("preuVendaInit", parametres.PreuVendaInit);
                query.SetDecimal("preuVendaFi", parametres.PreuVendaFi);

                query.SetInt32("idProvincia", parametres.idProvincia);
                query.SetInt32("idPoblacio", parametres.idPoblacio);

                // new DateTime(0) equals default(DateTime), the value of a date that was never
                // set. When one of the four date filters below is unset, it falls back to
                // QueryUtils' minimum start or maximum end, so that side of the range stays open.
                DateTime dataDefault = new DateTime(0);

                if (parametres.DataIniciDesDe.Equals(dataDefault))
                {
                    query.SetDateTime("dataIniciDesDe", QueryUtils.GetMinDataIniciFiltre());
                }
                else
                {
                    query.SetDateTime("dataIniciDesDe", parametres.DataIniciDesDe);
                }

                if (parametres.DataIniciFins.Equals(dataDefault))
                {
                    query.SetDateTime("dataIniciFins", QueryUtils.GetMaxDataFiFiltre());
                }
                else
                {
                    query.SetDateTime("dataIniciFins", parametres.DataIniciFins);
                }

                if (parametres.DataFiDesDe.Equals(dataDefault))
                {
                    query.SetDateTime("dataFiDesDe", QueryUtils.GetMinDataIniciFiltre());
                }
                else
                {
                    query.SetDateTime("dataFiDesDe", parametres.DataFiDesDe);
                }

                if (parametres.DataFiFins.Equals(dataDefault))
                {
                    query.SetDateTime("dataFiFins", QueryUtils.GetMaxDataFiFiltre());
                }
                else
                {
                    query.SetDateTime("dataFiFins", parametres.DataFiFins);
                }

                // Null or empty categories are replaced by a one-element array holding 0, so the
                // list parameter is always bound with at least one value; the null check runs
                // first so Count is never called on null.
                if (parametres.idCategories != null && parametres.idCategories.Count() > 0)
                {
                    query.SetParameterList("listCategories", parametres.idCategories);
                }
                else
                {
                    query.SetParameterList("listCategories", new int[1]);
                }

                // Example: numPlana 2 and numRegsPlana 10 skip 20 rows and return up to 11, rows
                // 21 to 31; the extra row beyond the page lets a caller tell whether another page
                // follows.
                if (numPlana >= 0)
                {
                    query.SetFirstResult(numPlana*numRegsPlana);
                    query.SetFetchSize(numRegsPlana + 1);
                    query.SetMaxResults(numRegsPlana + 1);
                }

                return query.List<ItemLlistaOfertes>();
            }
            catch (Exception e)
            {
                logger.Error("OfertaDao.ConsultarOfertes", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        /// <summary>
        /// Every clause ends with o.Id ASC, so offers tied on price, title or end date keep a fixed
        /// order across pages. Each clause starts with a space to separate it from the HQL it is
        /// appended to. An unmatched value returns an empty string and the named query runs
        /// unchanged.
        /// </summary>
        private string GetOrdreConsultaOfertes(int idOrdenacio)
        {
            string strOrdre = string.Empty;
            switch (idOrdenacio)
            {
                case (int) Ordenacio.CostAsc:
                    strOrdre = " ORDER BY o.PreuVenda ASC, o.Id ASC"; 
                    break;
                case (int)Ordenacio.CostDesc:
                    strOrdre = " ORDER BY o.PreuVenda DESC, o.Id ASC";
                    break;
                case (int)Ordenacio.NomAsc:
                    strOrdre = " ORDER BY o.Titol ASC, o.Id ASC";
                    break;
                case (int)Ordenacio.NomDesc:
                    strOrdre = " ORDER BY o.Titol DESC, o.Id ASC";
                    break;
                case (int)Ordenacio.DataFiInscripcioAsc:
                    strOrdre = " ORDER BY o.DataFi ASC, o.Id ASC";
                    break;
                case (int)Ordenacio.DataFiInscripcioDesc:
                    strOrdre = " ORDER BY o.DataFi DESC, o.Id ASC";
                    break;
            }

            return strOrdre;
        }

        public IList<ItemLlistaOfertes> ConsultarOfertes(ParamsSearchOfertes parametres)
        {
            return ConsultarOfertesPaginat(parametres, -1, -1);
        }


        /// <summary>
        /// UniqueResult gives null when no offer has this id and throws if the query yields more
        /// than one row.
        /// </summary>
        public DetallOfertaWcf GetDetallOfertaForWCF(int idOferta)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetDetallOfertaById");
                query.SetInt32("idOferta", idOferta);

                return query.UniqueResult<DetallOfertaWcf>();
            }
            catch (Exception e)
            {
                logger.Error("OfertaDao.GetDetallOferta", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        /// <summary>
        /// Web counterpart of GetDetallOfertaForWCF, with its own named query and result type; it
        /// also returns null for an unknown id.
        /// </summary>
        public DetallOfertaModel GetDetallOfertaForWeb(int idOferta)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetDetallOfertaForWebById");
                query.SetInt32("idOferta", idOferta);

                return query.UniqueResult<DetallOfertaModel>();
            }
            catch (Exception e)
            {
                logger.Error("OfertaDao.GetDetallOfertaForWeb", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        /// <summary>
        /// Returns the number of rows the named update statement affected, so 0 means no row
        /// matched idOferta.
        /// </summary>
        public int ActualitzarEstadistiques(int idOferta)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("UpdateEstadistiquesOferta");
                query.SetInt32("idOferta", idOferta);

                return query.ExecuteUpdate();
            }
            catch (Exception e)
            {
                logger.Error("OfertaDao.GetDetallOfertaForWeb", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        /// <summary>
        /// Same pattern with AfegirVisitaOferta, except that the affected-row count is dropped, so
        /// an unknown idOferta raises no error; AfegirCompra below does the same.
        /// </summary>
        public void AfegirVisita(int idOferta)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("AfegirVisitaOferta");
                query.SetInt32("idOferta", idOferta);

                query.ExecuteUpdate();
            }
            catch (Exception e)
            {
                logger.Error("OfertaDao.GetDetallOfertaForWeb", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        public void AfegirCompra(int idOferta)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("AfegirCompraOferta");
                query.SetInt32("idOferta", idOferta);

                query.ExecuteUpdate();
            }
            catch (Exception e)
            {
                logger.Error("OfertaDao.GetDetallOfertaForWeb", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        public IList<ItemDataValor> GetEstadisticaPublicacions()
        {
            try{
                // The bound is local midnight seven days back: if called at 15:30 on any day,
                // dataMinima is 00:00 a week earlier, so the window covers the seven previous full
                // days plus today so far.
                DateTime dataMinima = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-7);

                IQuery query = Session.GetNamedQuery("GetEstadisticaPublicacions");
                query.SetDateTime("dataMinima", dataMinima);
                return query.List<ItemDataValor>();
            }
            catch (Exception e)
            {
                logger.Error("UsuariDao.GetEstadisticaRegistres", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        public IList<Oferta> GetTopOfertes(int idCategoria)
        {
            try
            {
                DateTime dataMinima = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-7);

                IQuery query = Session.GetNamedQuery("GetTopOfertesByCategoria");
                query.SetDateTime("dataMinima", dataMinima);
                query.SetInt32("idCategoria", idCategoria);
                // At most three offers are returned, using the same seven-day bound as above;
                // which three depends on the named query's ordering.
                query.SetMaxResults(3);

                return query.List<Oferta>();
                
            }
            catch (Exception e)
            {
                logger.ErrorFormat(e, "UsuariDao.GetEstadisticaRegistres({0})", idCategoria);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }
    }
}
