/*
 * Represents an offer with its company, town, category, prices, dates and counters. It also owns
 * lists of comments, purchases and photos. Equality and hashing follow Id alone, with the same 91
 * + Id scheme as the other entities.
 */
namespace Pritebex.Common.Domain.Entities
{
    using System.Collections.Generic;
    using System;
    using Pritebex.Common.Infrastructure.Entity;

    public class Oferta : BaseEntity
    {
        #region Properties
        public Oferta()
            : base()
        {
            // All three collections start empty rather than null, so code can enumerate or Add to
            // them on a fresh offer without null checks.
            this.ComentarisOferta = new List<ComentariOferta>();
            this.CompresUsuari = new List<CompraUsuari>();
            this.FotosOferta = new List<FotoOferta>();

            // DataPublicacio defaults to local DateTime.Now at construction, so every new offer
            // carries a publication date unless one is assigned later.
            DataPublicacio = DateTime.Now;
        }

        /// <summary>
        /// Calling this() first means the lists and DataPublicacio are set before Id, so Oferta(7)
        /// yields a fully initialised offer with Id 7.
        /// </summary>
        public Oferta(int idOferta)
            : this()
        {
            this.Id = idOferta;
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            // The GetType check just above guarantees the cast succeeds here, so the comparison
            // reduces to the two Ids.
            return (obj as Oferta).Id == Id;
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
            hashCode = (hashCode * 7) + Id.GetHashCode();
            return hashCode;
        }

        public override bool isNewEntity
        {
            // An Oferta built with the parameterless constructor has Id 0 and so counts as new
            // until an Id above 0 is assigned.
            get { return this.Id <= 0; }
        }

        public override object PrimaryKey
        {
            set { this.Id = (Int32)value; }
            get { return this.Id; }
        }

        public virtual int Id { get; set; }
        public virtual Empresa Empresa { get; set; }
        public virtual Poblacio Poblacio { get; set; }
        public virtual DateTime DataInici { get; set; }
        public virtual DateTime DataFi { get; set; }
        public virtual DateTime DataPublicacio { get; set; }
        public virtual decimal PreuBase { get; set; }
        public virtual decimal PreuVenda { get; set; }
        public virtual string Titol { get; set; }
        public virtual string Descripcio { get; set; }
        public virtual decimal NotaMitja { get; set; }
        public virtual string DadesResum { get; set; }
        public virtual string DadesAddicionals { get; set; }
        public virtual string DadesLocalitzacio { get; set; }
        public virtual int NumVisites { get; set; }
        public virtual int NumCompres { get; set; }
        public virtual Categoria Categoria { get; set; }
        public virtual IList<ComentariOferta> ComentarisOferta { get; set; }
        public virtual IList<CompraUsuari> CompresUsuari { get; set; }
        public virtual IList<FotoOferta> FotosOferta { get; set; }
        #endregion
    }
}
