/*
 * Declares data access for Poblacio entities and adds one query that lists Poblacio records for a
 * Provincia id as id and description items.
 */
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Common.Models.Common;

namespace Pritebex.Common.Interfaces.Dao
{
    public interface IPoblacioDao :
        IBaseDao<Poblacio, int>,
        IDao
    {
        IList<ItemIdDescripcio> GetPoblacionsByIdProvincia(int idProvincia);
    }
}
