/*
 * Declares data access for Usuari entities. It adds single-entity lookups by username or NIF, a
 * search that returns list items, a detail model by id, e-mail and registration listings, and
 * users selected by category id.
 */
using System.Collections.Generic;
using Pritebex.Common.Domain.Entities;
using Pritebex.Common.Infrastructure.Dao;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Models.Common;

namespace Pritebex.Common.Interfaces.Dao
{
    public interface IUsuariDao :
        IBaseDao<Usuari, int>,
        IDao
    {
        Usuari GetByUsername(string username);
        Usuari GetByNif(string nif);
        IList<ItemLlistaUsuaris> ConsultarUsuaris(ParamsSearchUsuaris parametres);
        DetallUsuari GetDetallUsuari(int idUsuari);
        IList<string> GetAllEmailsFromUsers();
        IList<ItemDataValor> GetEstadisticaRegistres();
        IList<Usuari> GetMailUsersByIdCategoria(int idCategoria);
    }
}
