/*
 * Declares data access for Parametre entities: reading one value as a string by its code, or
 * listing all parameters as models.
 */
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Common.Models.Admin;

namespace Pritebex.Common.Interfaces.Dao
{
    public interface IParametreDao : 
        IBaseDao<Parametre, int>, 
        IDao
    {
        string GetParamValueByCodi(string codiParametre);
        IList<ParametreModel> GetAllParametres();
    }
}
