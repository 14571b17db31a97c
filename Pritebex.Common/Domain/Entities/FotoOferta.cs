/*
 * Holds one photo as raw bytes linked to an Oferta. Identity rests only on Id: equality and the
 * hash code both ignore the image content.
 */
namespace Pritebex.Common.Domain.Entities
{
    using System;
    using Pritebex.Common.Infrastructure.Entity;

    /// <summary>
    /// Informació d'una foto associada a una oferta
    /// </summary>
    public class FotoOferta : BaseEntity
    {
        #region Equals and hashcodes
        public override bool Equals(object obj)
        {
            // Comparing GetType() makes equality exact-type, so an instance of a derived type
            // never equals a FotoOferta with the same Id.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            return (obj as FotoOferta).Id == Id;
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
            int hashCode = 13;
            // Int32.GetHashCode returns the value itself, so the hash is 91 + Id; for Id 5 that is
            // 96. Two unsaved photos, both with Id 0, are equal and hash alike.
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
            set { this.Id = (Int32)value; }
            get { return this.Id; }
        }

        public FotoOferta()
        {
        }

        public virtual int Id { get; set; }
        public virtual Oferta Oferta { get; set; }
        public virtual byte[] Foto { get; set; }

        #endregion
    }
}
