/*
 * Reads configuration parameters, either one value looked up by its code or the full list as
 * ParametreModel rows. Both go through named queries, and failures are logged and wrapped as
 * PritebexDaoException.
 */
using System;
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Models.Admin;
using Pritebex.Common.Resources;
using Pritebex.Data.Infrastructure.Dao;
using NHibernate;

namespace Pritebex.Data.Dao
{
    public class ParametreDao: BaseDao<Parametre, int>, IParametreDao{

        /// <summary>
        /// Returns the stored Valor for the code; if more than one row matches, UniqueResult
        /// throws, and that ends up as ErrorBD.
        /// </summary>
        public string GetParamValueByCodi(string codiParametre)
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetParametreByCodi");
                query.SetString("codiParametre", codiParametre);

                Parametre parametre = query.UniqueResult<Parametre>();

                // A missing code yields an empty string, so callers cannot tell it apart from a
                // parameter whose stored value is empty.
                if(parametre == null){
                    return string.Empty;
                }

                return parametre.Valor;
            }
            catch (Exception e)
            {
                logger.Error("ParametreDao.GetParamValueByCodi", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }

        public IList<ParametreModel> GetAllParametres()
        {
            try
            {
                IQuery query = Session.GetNamedQuery("GetAllParametres");

                return query.List<ParametreModel>();
            }
            catch (Exception e)
            {
                logger.Error("ParametreDao.GetParamValueByCodi", e);
                throw new PritebexDaoException(CommonErrors.ErrorBD, e);
            }
        }
    }
}
