/*
 * Holds a user account: personal and contact data, login credentials, a security question with its
 * answer, a flag for offer mails, and the user's category links, offer comments and purchases.
 * Both constructors leave the three lists non-null and stamp DataAlta with the local time of
 * construction, which a loaded value can overwrite through the setter. Identity is by Id and exact
 * runtime type, the hash comes from Id alone, and an Id of zero or less means the user is not yet
 * stored.
 */
using System;
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Entity;

namespace Pritebex.Common.Domain.Entities
{
    public class Usuari : BaseEntity
    {
        public override bool Equals(object obj)
        {
            // if obj is null, or another type return false
            if (obj == null || this.GetType() != obj.GetType()) { return false; }

            // Convert the object
            Usuari obj1 = obj as Usuari;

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
            // Id 12 hashes to 13 * 7 + 12 = 103.
            hash = (hash * 7) + Id.GetHashCode();
            return hash;
        }

        public override bool isNewEntity
        {
            get { return (Id <= 0); }
        }

        public override Object PrimaryKey
        {
            get { return Id; }
            set { Id = (int)value; }
        }

        #region Constructors

        public Usuari()
        {
            CategoriesUsuari = new List<CategoriaUsuari>();
            ComentarisOfertes = new List<ComentariOferta>();
            CompresUsuari = new List<CompraUsuari>();
            
            // DateTime.Now is local clock time, so the stored value depends on the machine's time
            // zone; the Id constructor assigns Id only after this runs.
            DataAlta = DateTime.Now;
        }

        public Usuari(int idUsuari) : this()
        {
            Id = idUsuari;
        }

        #endregion

        #region Propietats

        public virtual int Id { get; set; }
        public virtual Poblacio Poblacio { get; set; }
        public virtual string Nom { get; set; }
        public virtual string Cognom1 { get; set; }
        public virtual string Cognom2 { get; set; }
        public virtual string Nif { get; set; }
        public virtual string Email { get; set; }
        public virtual string Adreca { get; set; }
        public virtual string CodiPostal { get; set; }
        /// <summary>
        /// No constructor sets this, so it stays at the DateTime default, which
        /// FormatUtils.FormatData renders as an empty string.
        /// </summary>
        public virtual DateTime DataNaixement { get; set; }
        public virtual DateTime DataAlta { get; set; }
        public virtual string LoginUsuari { get; set; }
        public virtual string LoginPassword { get; set; }
        public virtual string PreguntaClau { get; set; }
        public virtual string RespostaClau { get; set; }
        public virtual bool MailOfertes { get; set; }
        public virtual IList<CategoriaUsuari> CategoriesUsuari { get; set; }
        public virtual IList<ComentariOferta> ComentarisOfertes { get; set; }
        public virtual IList<CompraUsuari> CompresUsuari { get; set; }
        #endregion
    }
}
