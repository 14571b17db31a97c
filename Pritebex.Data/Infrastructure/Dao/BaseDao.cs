/*
 * Generic get, save, update and delete for one entity type keyed by TKey; derived DAOs add their
 * own named queries using the Session property and the logger. Every operation uses the session
 * that NHSessionFactory binds to the current context, opening one on first use, so all DAOs called
 * in the same context share one session and its transaction. Nothing here flushes or commits;
 * NHSessionFactory's transaction and dispose methods do that.
 */
using System;
using Castle.Core.Logging;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Common.Infrastructure.Entity;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Factory;
using NHibernate;

namespace Pritebex.Data.Infrastructure.Dao
{
    /// <summary>
    /// Base for every DAO: each call uses the session bound to the current context and wraps any
    /// failure in PritebexDaoException after logging it.
    /// </summary>
    public abstract class BaseDao<TEntity, TKey> : IBaseDao<TEntity, TKey>,
        IDao where TEntity : BaseEntity where TKey : IComparable
    {
        protected ISession Session
        {
            get
            {
                try
                {
                    return NHSessionFactory.GetCurrentSession();
                }
                catch (Exception e)
                {
                    logger.Error("BaseDao.Session", e);
                    throw new PritebexDaoException(CommonErrors.ErrorBD, e);
                }
            }
        }

        /// <summary>
        /// Public and settable so Castle Windsor can inject it as a property once DaoInstaller
        /// registers the DAO; every catch block writes to it.
        /// </summary>
        public ILogger logger { get; set; }

        public TEntity GetById(TKey id)
        {
            try
            {
                return Session.Get<TEntity>(id);
            }
            catch (Exception e)
            {
                logger.Error("BaseDao.GetById", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        /// <summary>
        /// Session.Save returns the generated identifier as object; the cast to TKey throws if the
        /// mapping's identifier type differs.
        /// </summary>
        public TKey Save(TEntity entity)
        {
            try
            {
                var id = Session.Save(entity);
                return (TKey)id;
            }
            catch (Exception e)
            {
                logger.Error("BaseDao.Save", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        /// <summary>
        /// Chooses Save or Update based on entity.isNewEntity; an exception from either is already
        /// a PritebexDaoException and is logged and wrapped once more here.
        /// </summary>
        public TKey SaveOrUpdate(TEntity entity)
        {
            try
            {
                if (entity.isNewEntity)
                {
                    return Save(entity);
                }
                else
                {
                    return Update(entity);
                }
            }
            catch (Exception e)
            {
                logger.Error("BaseDao.SaveOrUpdate", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        public TKey Update(TEntity entity)
        {
            try
            {

                // Evicting first detaches this instance if the session already holds it, so Update
                // reattaches it and its state is written at the next flush. The returned key comes
                // from entity.PrimaryKey, not from the database.
                Session.Evict(entity);
                Session.Update(entity);
                return (TKey)entity.PrimaryKey;
            }
            catch (Exception e)
            {
                logger.Error("BaseDao.Update", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        /// <summary>
        /// PropertyValueException is reported as ErrorDependenciesRegistre and anything else as
        /// ErrorBD. The DELETE itself normally runs at flush or commit, so errors raised at that
        /// point come from NHSessionFactory rather than from here.
        /// </summary>
        public void Delete(TEntity entity)
        {
            try
            {
                Session.Evict(entity);
                Session.Delete(entity);
            }
            catch (PropertyValueException e)
            {
                logger.Error("BaseDao.Delete", e);
                throw new PritebexDaoException(CommonErrors.ErrorDependenciesRegistre, e);
            }
            catch (Exception e)
            {
                logger.Error("BaseDao.Delete", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

    }
}
