/*
 * Declares operations on Oferta comments: listing them by offer id, and adding one for a username
 * with a short-typed valoracio, which returns an int.
 */
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Models.Browse;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface IComentariOfertaManager : IBaseManager
    {
        IList<ItemLlistaComentaris> GetComentarisOferta(int idOferta);
        int AfegirComentari(int idOferta, string username, string comentari, short valoracio);
    }
}
