/*
 * Groups lookup lists returned as id and description items: categories, Provincia records, and the
 * Poblacio records of one Provincia, matching the IProvinciaDao and IPoblacioDao queries.
 */
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Models.Common;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface ITaulesBaseManager : IBaseManager
    {
        IList<ItemIdDescripcio> GetCategories();
        IList<ItemIdDescripcio> GetPoblacionsByIdProvincia(int idProvincia);
        IList<ItemIdDescripcio> GetProvincies();
    }
}
