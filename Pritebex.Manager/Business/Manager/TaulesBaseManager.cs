/*
 * Serves the lookup tables of categories, provinces and towns, each fetched from its own DAO and
 * returned as id/description items. DAO exceptions are logged and rethrown as business exceptions.
 */
using System.Collections.Generic;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Manager.Infrastructure.Base;
using Pritebex.Manager.Infrastructure.Factory;
using Pritebex.Common.Models.Common;

namespace Pritebex.Business.Manager
{
    public class TaulesBaseManager : BaseManager, ITaulesBaseManager
    {
        public IList<ItemIdDescripcio> GetCategories()
        {
            try
            {
                ICategoriaDao categoriaDao = GetDao<ICategoriaDao>();
                return categoriaDao.GetCategories();
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("TaulesBaseManager.GetCategories", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        public IList<ItemIdDescripcio> GetPoblacionsByIdProvincia(int idProvincia)
        {
            try
            {
                // The DAO is obtained before the argument check, so even an invalid province id
                // goes through GetDao.
                IPoblacioDao poblacioDao = GetDao<IPoblacioDao>();
                // A zero or negative province id yields a new empty list logged at debug level,
                // without querying, instead of an error.
                if (idProvincia <= 0)
                {
                    logger.Debug("No s'ha passat un codi vàlid de província");
                    return new List<ItemIdDescripcio>();
                }

                return poblacioDao.GetPoblacionsByIdProvincia(idProvincia);
            }
            catch (PritebexDaoException ex)
            {
                // The log entry includes the requested province id, to help trace the failing
                // lookup.
                logger.ErrorFormat(ex, "PoblacioManager.GetPoblacionsByIdProvincia({0})", idProvincia);

                throw new PritebexBusinessException(ex);
            }
        }

        public IList<ItemIdDescripcio> GetProvincies()
        {
            try
            {
                IProvinciaDao provinciaDao = GetDao<IProvinciaDao>();
                // The province list is returned exactly as the DAO gives it.
                return provinciaDao.GetProvincies();
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("ProvinciaManager.GetProvincies", ex);
                throw new PritebexBusinessException(ex);
            }
        }
    }
}
