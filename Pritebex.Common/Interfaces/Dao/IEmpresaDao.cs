namespace Pritebex.Common.Interfaces.Dao
{
    using System.Collections.Generic;
    using Pritebex.Common.Domain.Entities;
    using Pritebex.Common.Infrastructure.Dao;
    using Pritebex.Common.Models.Empresa;

    /// <summary>
    /// Interface que gestiona tots els mètodes de consulta de empreses
    /// </summary>
    public interface IEmpresaDao : IBaseDao<Empresa, int>
    {
        /// <summary>
        /// Consultar entitats
        /// </summary>
        /// <param name="parametres">Parametres per a la consulta</param>
        /// <returns>Llista amb les entitats que sel·leciona</returns>
        IList<ItemLlistaEmpreses> ConsultarEntitats(ParamsSearchEmpreses parametres);

        /// <summary>
        /// Obtenir el detall de l'empresa
        /// </summary>
        /// <param name="idEmpresa">Id de l'empresa</param>
        /// <returns>Detall de l'empresa</returns>
        DetallEmpresa GetDetallEmpresa(int idEmpresa);

        /// <summary>
        /// Obtenir les ofertes d'una empresa
        /// </summary>
        /// <param name="idEmpresa">Id de l'empresa que busca</param>
        /// <returns>Llista d'ofertes d'una empresa</returns>
        IList<ItemOfertesEmpresa> GetOfertesEmpresa(int idEmpresa);

        /// <summary>
        /// Obtenir tots els correus de les empreses amb les que hem guardat l'adreça
        /// </summary>
        /// <returns>Llista amb tots els emails</returns>
        IList<string> GetAllEmailsFromEmpreses();
    }
}
