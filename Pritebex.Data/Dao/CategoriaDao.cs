/*
 * Lists categories as id/description items by running the named query GetCategories on the
 * inherited session; any failure is logged and rethrown as PritebexDaoException with the generic
 * database error.
 */
using System;
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Dao;
using NHibernate;

namespace Pritebex.Data.Dao
{
    public class CategoriaDao : BaseDao<Categoria,int>, ICategoriaDao
    {
        public IList<ItemIdDescripcio> GetCategories()
        {
            try
            {
                IQuery query = this.Session.GetNamedQuery("GetCategories");
                // With no rows NHibernate returns an empty list, not null.
                return query.List<ItemIdDescripcio>();
            }
            catch (Exception ex)
            {
                logger.Error("CategoriaDao.GetCategories", ex);
                throw new PritebexDaoException(CommonErrors.ErrorBD, ex);
            }
        }
    }
}
