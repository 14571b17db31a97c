/*
 * Declares four parameterless statistics queries that each return ItemDataValor items; the
 * registration and publication series match same-named methods on IUsuariDao and IOfertaDao.
 */
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Models.Common;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface IEstadistiquesManager : IBaseManager
    {
        IList<ItemDataValor> GetEstadisticaVendes();
        IList<ItemDataValor> GetEstadisticaBeneficis();
        IList<ItemDataValor> GetEstadisticaRegistres();
        IList<ItemDataValor> GetEstadisticaPublicacions();
    }
}
