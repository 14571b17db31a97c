namespace Pritebex.Common.Domain.Entities
{
    using Pritebex.Common.Infrastructure.Entity;

    /// <summary>
    /// Informació de la relació entre usuari i categoria (categories de l'usuari)
    /// </summary>
    public class CategoriaUsuari : BaseEntity
    {
        #region Constructor

        /// <summary>
        /// Constructor per defecte
        /// </summary>
        public CategoriaUsuari()
        {
        }

        /// <summary>
        /// Constructor amb paràmetres
        /// </summary>
        /// <param name="Id">Id de la categoria de l'usuari</param>
        public CategoriaUsuari(int Id)
            : this()
        {
            // Sets only the Id, so the instance can stand for an existing relation without loading
            // Usuari or Categoria.
            this.Id = Id;
        }

        #endregion

        #region Equals and hashcodes
        /// <summary>
        /// Sobrecàrrega del mètode equals
        /// </summary>
        /// <param name="obj">Objecte que es compara amb aquesta instància</param>
        /// <returns>TRUE només si els atributs Id són iguals</returns>
        public override bool Equals(object obj)
        {
            // Only Id is compared; two relations with different user or category but the same Id
            // are equal, and all unsaved ones with Id 0 are equal.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return (obj as CategoriaUsuari).Id == Id;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="other"> OtherObject</param>
        /// <returns> Boolean</returns>
        public override bool Equals(BaseEntity other)
        {
            return Equals((object)other);
        }

        public override int GetHashCode()
        {
            // Hash built from Id alone, like Equals; Id 5 gives 96.
            int hashCode = 13;
            hashCode = (hashCode * 7) + Id.GetHashCode();
            return hashCode;
        }
        #endregion

        #region Properties
        public override bool isNewEntity
        {
            get { return this.Id <= 0; }
        }

        public override object PrimaryKey
        {
            // The setter casts directly; a boxed non-int value throws InvalidCastException.
            set { this.Id = (int)value; }
            get { return this.Id; }
        }

        public virtual int Id { get; set; }
        public virtual Usuari Usuari { get; set; }
        public virtual Categoria Categoria { get; set; }
        #endregion
    }
}
