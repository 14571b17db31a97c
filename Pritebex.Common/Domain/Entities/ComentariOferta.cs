namespace Pritebex.Common.Domain.Entities
{
    using System;
    using Pritebex.Common.Infrastructure.Entity;

    /// <summary>
    /// Informació de comentari fet a una oferta
    /// </summary>
    public class ComentariOferta : BaseEntity
    {
        #region Equals and hashcodes
        /// <summary>
        /// Two comments are equal only when they are the same runtime type and share Id; two new
        /// comments with Id 0 therefore compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return (obj as ComentariOferta).Id == Id;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="other"> OtherObject</param>
        /// <returns> Boolean</returns>
        public override bool Equals(BaseEntity other)
        {
            // Routes the BaseEntity overload through the object overload so both give the same
            // result.
            return Equals((object)other);
        }

        public override int GetHashCode()
        {
            // Hash depends only on Id, matching Equals; with Id 5 the value is 13 * 7 + 5 = 96.
            // Changing Id after adding to a hashed set loses the entry.
            int hashCode = 13;
            hashCode = (hashCode * 7) + Id.GetHashCode();
            return hashCode;
        }
        #endregion

        #region Properties
        public override bool isNewEntity
        {
            // Any Id of zero or below marks an entity not yet stored.
            get { return this.Id <= 0; }
        }

        public override object PrimaryKey
        {
            // The setter casts directly, so a boxed value that is not an Int32 throws
            // InvalidCastException.
            set { this.Id = (Int32)value; }
            get { return this.Id; }
        }

        public virtual int Id { get; set; }
        public virtual Usuari Usuari { get; set; }
        public virtual Oferta Oferta { get; set; }
        public virtual string Comentari { get; set; }
        public virtual DateTime DataInsercio { get; set; }
        /// <summary>
        /// Indica si el comentari lo ha fet una persona que havia comprat la oferta
        /// </summary>
        public virtual bool UsuariCertificat { get; set; }
        public virtual Int16 Valoracio { get; set; }
        #endregion

    }
}
