/*
 * Lists the towns of one province as id/description pairs through a named query keyed by the
 * province id.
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
    public class PoblacioDao: BaseDao<Poblacio, int>, IPoblacioDao{

        /// <summary>
        /// Returns an empty list when the province has no towns or does not exist; any NHibernate
        /// or database error is logged and rethrown as PritebexDaoException with ErrorBD.
        /// </summary>
        public IList<ItemIdDescripcio> GetPoblacionsByIdProvincia(int idProvincia)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetPoblacionsByIdProvincia");
                query.SetInt32("idProvincia", idProvincia);
                return query.List<ItemIdDescripcio>();
            }
            catch (Exception e)
            {
                logger.Error("PoblacioDao.GetPoblacionsByIdProvincia", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }
    }
}
