/*
 * Holds a category with its description and the offers and user links that refer to it, and
 * defines entity identity by Id alone. Equals requires the exact same runtime type and an equal
 * Id, and the typed BaseEntity overload routes into it. GetHashCode is derived only from Id, so
 * hashed collections agree with Equals. An Id of zero or less marks an instance that has not been
 * stored yet.
 */
using System.Collections.Generic;
using System;
using Pritebex.Common.Infrastructure.Entity;

namespace Pritebex.Common.Domain.Entities
{
    public class Categoria : BaseEntity
    {
        public override bool Equals(object obj)
        {
            // if obj is null, or another type return false
            if(obj == null || this.GetType() != obj.GetType()){ return false; }

            // Convert the object
            Categoria obj1 = obj as Categoria;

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
            // Id 5 gives 13 * 7 + 5 = 96, so equal Ids always give equal hashes.
            hash = (hash * 7) + Id.GetHashCode();
            return hash;
        }

        public override bool isNewEntity
        {
            get { return (Id <= 0); }
        }

        public override Object PrimaryKey
        {
            get{ return Id; }
            set { Id = (int)value; }
        }

        #region Constructors

        public Categoria(int idCategoria) : this()
        {
            Id = idCategoria;
        }

        public Categoria()
        {
            Ofertes = new List<Oferta>();
            CategoriesUsuaris = new List<CategoriaUsuari>();
        }
        #endregion

        #region Propietats
        public virtual int Id { get; set; }
        public virtual string Descripcio { get; set; }       
        public virtual IList<Oferta> Ofertes { get; set; }
        public virtual IList<CategoriaUsuari> CategoriesUsuaris { get; set; }          
        #endregion
    }
}
