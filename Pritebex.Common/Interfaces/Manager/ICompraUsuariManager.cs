/*
 * Declares purchase operations: searching purchases through a parameter object, and buying an
 * article for a username with card number, validation code and link, which returns an int.
 */
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Models.Compra;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface ICompraUsuariManager : IBaseManager
    {
        IList<ItemLlistaCompres> ConsultarCompres(ParamsSearchCompres parametres);
        int ComprarArticle(int idArticle, string username, string numTarjaCredit, string codiValidacio, string linkArticle);
    }
}
