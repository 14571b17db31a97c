/*
 * Holds a town, its province and the companies, offers and users placed in it. The parameterless
 * constructor creates all three lists, and the Id constructor chains to it first, so the lists are
 * not null after either constructor. Equality and hashing depend only on Id and the exact runtime
 * type, and non-positive Ids mark unsaved towns.
 */
using System;
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Entity;

namespace Pritebex.Common.Domain.Entities
{
    public class Poblacio : BaseEntity
    {
        #region Constructors

        public Poblacio()
        {
            Empreses = new List<Empresa>();
            Ofertes = new List<Oferta>();
            Usuaris = new List<Usuari>();
        }

        public Poblacio(int idPoblacio)
            : this()
        {
            Id = idPoblacio;
        }

        #endregion

        /// <summary>
        /// Compares GetType instead of testing with a cast, so an instance of a derived class never
        /// equals a Poblacio, even with the same Id.
        /// </summary>
        public override bool Equals(object obj)
        {
            // if obj is null, or another type return false
            if (obj == null || this.GetType() != obj.GetType()){ return false; }

            // Convert the object
            Poblacio obj1 = obj as Poblacio;

            // Now compare some other variable to this object reference
            return (obj1.Id == this.Id);
        }

        public override bool Equals(BaseEntity other)
        {
            return this.Equals((Object)other);
        }

        public override int GetHashCode()
        {
            int hash = 13;
            hash = (hash * 7) + Id.GetHashCode();
            return hash;
        }

        public override bool isNewEntity
        {
            // Id 0, the default for a fresh instance, and negative Ids both count as new, and any
            // two instances at Id 0 compare equal under Equals.
            get { return (Id <= 0); }
        }

        public override Object PrimaryKey
        {
            get{ return Id; }
            set { Id = (int)value; }
        }

        #region Propietats

        public virtual int Id { get; set; }
        public virtual Provincia Provincia { get; set; }
        public virtual string Nom { get; set; }
        public virtual IList<Empresa> Empreses { get; set; }
        public virtual IList<Oferta> Ofertes { get; set; }
        public virtual IList<Usuari> Usuaris { get; set; }

        #endregion
    }
}
