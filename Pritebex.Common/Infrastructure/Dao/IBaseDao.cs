namespace Pritebex.Common.Infrastructure.Dao
{
    using System;
    using Castle.Core.Logging;
    using Pritebex.Common.Infrastructure.Entity;

    /// <summary>
    /// Clase base de les interfaces dels Daos de BBDD
    /// </summary>
    /// <typeparam name="TEntity">Taula que implementa el Dao</typeparam>
    /// <typeparam name="TKey">Clau primaria de la taula</typeparam>
    public interface IBaseDao<TEntity, TKey> : IDao
        where TEntity : BaseEntity
        where TKey : IComparable
    {
        /// <summary>
        /// Logger
        /// </summary>
        ILogger logger { get; set; }

        /// <summary>
        /// Cercar per la seva Id
        /// </summary>
        /// <param name="id">Id del registre que busquem</param>
        /// <returns>Objecte que busquem</returns>
        TEntity GetById(TKey id);

        /// <summary>
        /// Guardar entitat
        /// </summary>
        /// <param name="entity">Entitat a guardar</param>
        /// <returns>Clau primaria de la taula</returns>
        TKey Save(TEntity entity);

        /// <summary>
        /// Guardar o actualitzar entitat
        /// </summary>
        /// <param name="entity">Entitat a guardar o actualitzar</param>
        /// <returns>Clau primaria de la taula</returns>
        TKey SaveOrUpdate(TEntity entity);

        /// <summary>
        /// Eliminar entitat
        /// </summary>
        /// <param name="entity">Entitat a eliminar</param>
        void Delete(TEntity entity);

        /// <summary>
        /// Actualitzar entitat
        /// </summary>
        /// <param name="entity">Entitat a actualitzar</param>
        /// <returns>Clau primaria de la taula</returns>
        TKey Update(TEntity entity);
    }
}
