/*
 * Returns every province that the named query GetProvincies selects, as ItemIdDescripcio items.
 */
using System;
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Dao;
using NHibernate;

namespace Pritebex.Data.Dao
{
    public class ProvinciaDao: BaseDao<Provincia, int>, IProvinciaDao{

        /// <summary>
        /// Takes no filter, so all selection and ordering lives in the named query; errors,
        /// including a failure to obtain the session, reach the caller as PritebexDaoException.
        /// </summary>
        public IList<ItemIdDescripcio> GetProvincies()
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetProvincies");
                return query.List<ItemIdDescripcio>();
            }
            catch (Exception e)
            {
                logger.Error("ProvinciaDao.GetProvincies", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }
    }
}
