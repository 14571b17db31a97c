namespace Pritebex.Common.Infrastructure.Entity
{
    /// <summary>
    /// Classe base de totes les entitats de la base de dades
    /// </summary>
    public abstract class BaseEntity
    {
        /// <summary>
        /// Valor de la clau primària de l'entitat
        /// </summary>
        public abstract object PrimaryKey { get; set; }

        /// <summary>
        /// Indica si l'entitat encara no s'ha guardat a la base de dades
        /// </summary>
        public abstract bool isNewEntity { get; }

        /// <summary>
        /// Dues entitats són iguals si són del mateix tipus i tenen la mateixa clau primària
        /// </summary>
        /// <param name="other">Entitat que es compara amb aquesta instància</param>
        /// <returns>TRUE si són la mateixa entitat</returns>
        public virtual bool Equals(BaseEntity other)
        {
            if (other == null || GetType() != other.GetType())
            {
                return false;
            }
            return Equals(PrimaryKey, other.PrimaryKey);
        }
    }
}
