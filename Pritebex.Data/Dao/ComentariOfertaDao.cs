/*
 * Lists the comments attached to one offer as ItemLlistaComentaris rows through a named query;
 * database errors are logged and rethrown as PritebexDaoException.
 */
using System;
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Models.Browse;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Dao;
using NHibernate;

namespace Pritebex.Data.Dao
{
    public class ComentariOfertaDao: BaseDao<ComentariOferta, int>, IComentariOfertaDao{

        /// <summary>
        /// The parameter name idOferta must match the one declared in GetComentarisByIdOferta; if
        /// it doesn't, SetInt32 throws, and the caller sees that as the wrapped ErrorBD exception.
        /// </summary>
        public IList<ItemLlistaComentaris> GetComentarisOferta(int idOferta)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetComentarisByIdOferta");
                query.SetInt32("idOferta", idOferta);
                return query.List<ItemLlistaComentaris>();
            }
            catch (Exception e)
            {
                logger.Error("ComentariOfertaDao.GetComentarisOferta", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }
    }
}
