/*
 * Fetches the queued mails that the named query GetPendingMails selects, as full CuaCorreu
 * entities.
 */
using System;
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Dao;
using NHibernate;

namespace Pritebex.Data.Dao
{
    public class CuaCorreuDao: BaseDao<CuaCorreu, int>, ICuaCorreuDao
    {
        /// <summary>
        /// Takes no parameters, so what counts as pending is decided entirely inside the named
        /// query; failures are logged and wrapped as ErrorBD.
        /// </summary>
        public IList<CuaCorreu> GetCorreusPendents()
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetPendingMails");
                return query.List<CuaCorreu>();
            }
            catch (Exception e)
            {
                logger.Error("CuaCorreuDao.GetCorreusPendents", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }
    }
}
