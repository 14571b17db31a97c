/*
 * Declares data access for Provincia entities and adds one parameterless query that returns
 * Provincia records as id and description items.
 */
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Common.Models.Common;

namespace Pritebex.Common.Interfaces.Dao
{
    public interface IProvinciaDao :
        IBaseDao<Provincia, int>,
        IDao
    {
        IList<ItemIdDescripcio> GetProvincies();
    }
}
