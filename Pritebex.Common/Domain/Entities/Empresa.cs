/*
 * Defines a company entity whose identity rests only on its integer Id: equality, the hash code,
 * the PrimaryKey accessor and the new-entity check all read or write Id alone. Both constructors
 * leave Ofertes as an empty list.
 */
using Pritebex.Common.Infrastructure.Entity;
using System.Collections.Generic;
using System;

namespace Pritebex.Common.Domain.Entities
{
    public class Empresa : BaseEntity
    {
        #region "Comparadores"

        public override bool Equals(object obj)
        {
            // Requires the exact same runtime type, so an instance of a subclass never equals a
            // plain Empresa even with the same Id; two unsaved instances that both have Id 0
            // compare equal.
            if ((obj == null) || (this.GetType() != obj.GetType()))
            {
                return false;
            }

            Empresa p = obj as Empresa;
            return p.Id == this.Id;
        }

        public override bool Equals(BaseEntity other)
        {
            return this.Equals((object)other);
        }

        public override int GetHashCode()
        {
            int hash = 13;
            // Uses only Id, matching Equals; for example Id 5 gives 13 * 7 + 5 = 96.
            hash = (hash * 7) + this.Id.GetHashCode();
            return hash;
        }

        #endregion // Comparadores

        #region "Override BaseEntity"

        /// <summary>
        /// Valor de retorn de la clau primaria de la BD
        /// </summary>
        public override object PrimaryKey
        {
            get
            {
                return this.Id;
            }
            set
            {
                // Unboxing cast: a null or any boxed type other than int throws.
                this.Id = (int)value;
            }
        }

        /// <summary>
        /// Indica si es una entitat nova (sense clau primaria)
        /// </summary>
        public override bool isNewEntity
        {
            get 
            { 
                return this.Id <= 0;
            }
        }

        #endregion // Override BaseEntity

        #region "Constructors"

        /// <summary>
        /// Constructor buit de la classe
        /// </summary>
        public Empresa()
        {
            // An empty list, so callers can add offers without a null check; the id constructor
            // chains here and gets it too.
            Ofertes = new List<Oferta>();
        }

        public Empresa(int idEmpresa) : this()
        {
            Id = idEmpresa;
        }
        #endregion // Constructors
        
        #region "Propietats"

        public virtual int Id { get; set; }
        public virtual Poblacio Poblacio { get; set; }              
        public virtual string Nom { get; set; }
        public virtual string Cif { get; set; }
        public virtual string Adreca { get; set; }
        public virtual string Email { get; set; }        
        public virtual string Contactes { get; set; }

        /// <summary>
        /// Ofertes de l'empresa.
        /// </summary>
        public virtual IList<Oferta> Ofertes { get; set; }

        #endregion // Propietats

     

    }
}
