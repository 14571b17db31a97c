/*
 * Reads users through named NHibernate queries on the session that BaseDao binds to the current
 * context. Each method binds its parameters, runs one query and returns the rows mapped to an
 * entity or model type. On any failure it logs the exception and rethrows it as
 * PritebexDaoException with the generic database error. The user search picks one of two queries
 * up front, depending on whether interests were given, and the weekly statistics count from a
 * fixed seven-day window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Dao;
using NHibernate;

namespace Pritebex.Data.Dao
{
    /// <summary>
    /// User lookups, searches, e-mail lists and weekly sign-up statistics.
    /// </summary>
    public class UsuariDao: BaseDao<Usuari, int>, IUsuariDao
    {
        /// <summary>
        /// Looks users up by username, binding pUsername; returns null when no user matches.
        /// </summary>
        public Usuari GetByUsername(string username)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetUserById");
                query.SetString("pUsername", username);

                // If several rows match, UniqueResult throws, and the catch below turns that into
                // the same database error as any other failure.
                return query.UniqueResult<Usuari>();
            }
            catch (Exception e)
            {
                logger.Error("UsuariDao.GetByUsername", e);
                // The cause is kept as the inner exception, so callers see only the generic error
                // code but the chain still carries the NHibernate failure.
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        /// <summary>
        /// Returns null when no user has this NIF; more than one match throws.
        /// </summary>
        public Usuari GetByNif(string nif)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetUserByNif");
                query.SetString("nif", nif);

                return query.UniqueResult<Usuari>();
            }
            catch (Exception e)
            {
                logger.Error("UsuariDao.GetByNif", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        public IList<ItemLlistaUsuaris> ConsultarUsuaris(ParamsSearchUsuaris parametres)
        {
            try
            {
                // This flag remembers which query was chosen, so that listCategories is bound only
                // on the query that declares it. NHibernate throws when asked to set a named
                // parameter the query does not contain.
                bool filterByCategory;
                IQuery query;
                // An empty interest list cannot be bound as an IN list, so a separate named query
                // without the category filter is used.
                if (parametres.Interessos != null && parametres.Interessos.Count() > 0)
                {
                    filterByCategory = true;
                    query = Session.GetNamedQuery("GetUsuarisByFiltreWithInteressos");
                }
                else
                {
                    filterByCategory = false;
                    query = Session.GetNamedQuery("GetUsuarisByFiltre");
                }
                
                // The text filters are bound exactly as given, with no LIKE formatting, unlike the
                // offer search.
                query.SetString("nom", parametres.Nom);
                query.SetString("cognom1", parametres.Cognom1);
                query.SetString("cognom2", parametres.Cognom2);
                query.SetString("nif", parametres.Nif);
                query.SetString("email", parametres.Email);
                // The province and town ids are bound as given, with no substitute value, so
                // whatever "no filter" means for them is decided by the query text.
                query.SetInt32("idProvincia", parametres.IdProvincia);
                query.SetInt32("idPoblacio", parametres.IdPoblacio);

                if (filterByCategory)
                {
                    // Each element of the list becomes its own SQL parameter in the IN clause, so
                    // three interests produce three parameters.
                    query.SetParameterList("listCategories", parametres.Interessos);
                }
                

                return query.List<ItemLlistaUsuaris>();
            }
            catch (Exception e)
            {
                logger.Error("UsuariDao.GetDetallUsuari", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        public DetallUsuari GetDetallUsuari(int idUsuari)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetDetallUsuariById");
                query.SetInt32("idUsuari", idUsuari);
                // When no user has this id, the result is null rather than an exception.
                return query.UniqueResult<DetallUsuari>();
            }
            catch (Exception e)
            {
                logger.Error("UsuariDao.GetDetallUsuari", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        public IList<string> GetAllEmailsFromUsers()
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetAllMailsFromUsuaris");
                // All addresses come back in one list, with no paging, in whatever order and with
                // whatever repeats the query yields.
                return query.List<string>();
            }
            catch (Exception e)
            {
                logger.Error("UsuariDao.GetAllMailsFromUsers", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        public IList<ItemDataValor> GetEstadisticaRegistres()
        {
            try{
                // The window starts at midnight seven days before today, in server local time.
                DateTime dataMinima = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day).AddDays(-7);

                IQuery query = Session.GetNamedQuery("GetEstadisticaRegistres");
                // Only the start of the window is bound; the query does the grouping into date and
                // value rows, and there is no upper bound beyond what it sets.
                query.SetDateTime("dataMinima", dataMinima);
                return query.List<ItemDataValor>();
            }
            catch (Exception e)
            {
                logger.Error("UsuariDao.GetEstadisticaRegistres", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        /// <summary>
        /// Users linked to the category, loaded as full entities.
        /// </summary>
        public IList<Usuari> GetMailUsersByIdCategoria(int idCategoria)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetMailUsersByIdCategoria");
                query.SetInt32("idCategoria", idCategoria);
                // These are full entities attached to the current session, so any change made to
                // them can be written when DisposeSession flushes the session.
                return query.List<Usuari>();
            }
            catch (Exception e)
            {
                // The category id is formatted into the log message, so a failure can be traced to
                // the category that caused it.
                logger.ErrorFormat(e, "UsuariDao.GetEstadisticaRegistres({0})", idCategoria);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }
    }
}
