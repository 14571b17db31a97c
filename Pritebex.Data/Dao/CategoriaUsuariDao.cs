/*
 * Reads a user's categories as id/description items through a named query, and turns any failure
 * into a logged PritebexDaoException so callers only ever see that one error type.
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
    public class CategoriaUsuariDao : BaseDao<CategoriaUsuari, int>, ICategoriaUsuariDao
    {

        /// <summary>
        /// Returns one ItemIdDescripcio for each row the named query yields for idUsuari; the list
        /// is empty, not null, when nothing matches.
        /// </summary>
        public IList<ItemIdDescripcio> GetCategoriesUsuari(int idUsuari)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetCategoriesUsuari");
                query.SetInt32("idUsuari", idUsuari);
                return query.List<ItemIdDescripcio>();
            }
            catch (Exception e)
            {
                logger.Error("CategoriaUsuariDao.GetCategoriesUsuari", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }
    }
}
