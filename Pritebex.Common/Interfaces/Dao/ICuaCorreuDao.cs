namespace Pritebex.Common.Interfaces.Dao
{
    using System.Collections.Generic;
    using Pritebex.Common.Domain.Entities;
    using Pritebex.Common.Infrastructure.Dao;

    /// <summary>
    /// Gestiona les consultes sobre la taula del correu
    /// </summary>
    public interface ICuaCorreuDao : IBaseDao<CuaCorreu, int>
    {
        /// <summary>
        /// Obtenir tots els correus pendents d'enviar
        /// </summary>
        /// <returns>Llista de correus</returns>
        IList<CuaCorreu> GetCorreusPendents();
    }
}
