/*
 * Looks up the single photo record of an offer through a named query keyed by the offer id.
 */
using System;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Dao;
using NHibernate;

namespace Pritebex.Data.Dao
{
    public class FotoOfertaDao: BaseDao<FotoOferta, int>, IFotoOfertaDao{

        /// <summary>
        /// UniqueResult yields null when the offer has no photo and throws when the query returns
        /// more than one row; that exception, like any other, is logged and rethrown as
        /// PritebexDaoException with ErrorBD.
        /// </summary>
        public FotoOferta GetByIdOferta(int idOferta)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetFotoOfertaByIdOferta");
                query.SetInt32("idOferta", idOferta);
                return query.UniqueResult<FotoOferta>();
            }
            catch (Exception e)
            {
                logger.Error("EmpresaDao.ConsultarEntitats", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }
    }
}
