/*
 * Reads and updates configuration parameters through the parameter DAO, wrapping DAO exceptions as
 * business exceptions after logging them.
 */
using System.Collections.Generic;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Common.Interfaces.Dao;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Manager.Infrastructure.Base;
using Pritebex.Manager.Infrastructure.Factory;
using Pritebex.Common.Models.Admin;
using Pritebex.Common.Domain.Entities;

namespace Pritebex.Business.Manager
{
    public class ParametreManager : BaseManager, IParametreManager
    {
        public string GetParamValueByCodi(string codiParametre)
        {
            try
            {
                IParametreDao dao = GetDao<IParametreDao>();
                // Looks up a single value by its code; what comes back for an unknown code is up
                // to the DAO.
                return dao.GetParamValueByCodi(codiParametre);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("ParametreManager.GetParamValueByCodi", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        public IList<ParametreModel> GetAllParametres()
        {
            try
            {
                IParametreDao dao = GetDao<IParametreDao>();
                // Returns the DAO's list of parameter models unchanged.
                return dao.GetAllParametres();
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("ParametreManager.GetAllParametres", ex);
                throw new PritebexBusinessException(ex);
            }
        }

        public void UpdateParamValue(int idParametre, string nouValor)
        {
            try
            {
                IParametreDao dao = GetDao<IParametreDao>();

                // Read-modify-write: the entity is loaded by id, only its Valor is changed, and
                // the same entity is saved, so its other fields stay as loaded.
                Parametre p = dao.GetById(idParametre);
                p.Valor = nouValor;

                // Saving goes through SaveOrUpdate on the entity loaded above.
                dao.SaveOrUpdate(p);
            }
            catch (PritebexDaoException ex)
            {
                logger.Error("ParametreManager.UpdateParamValue", ex);
                throw new PritebexBusinessException(ex);
            }
        }
    }
}
