/*
 * Holds one queued mail message: its recipient, title, body and a sent flag. Identity follows Id
 * alone: Equals needs the same runtime type, the BaseEntity overload delegates to it, the hash is
 * built from Id, and Id values of zero or less count as new.
 */
using System;
using Pritebex.Common.Infrastructure.Entity;

namespace Pritebex.Common.Domain.Entities
{
    public class CuaCorreu : BaseEntity
    {
        public override bool Equals(object obj)
        {
            // if obj is null, or another type return false
            if (obj == null || this.GetType() != obj.GetType()) { return false; }

            // Convert the object
            CuaCorreu obj1 = obj as CuaCorreu;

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
            get { return (Id <= 0); }
        }

        public override object PrimaryKey
        {
            get { return Id; }
            // The setter unboxes, so it accepts only a boxed int; any other type, long included,
            // throws InvalidCastException.
            set { Id = (int)value; }
        }

        #region Constructors

        public CuaCorreu(){}

        #endregion

        #region Properties

        public virtual int Id { get; set; }
        public virtual string Destinatari { get; set; }
        public virtual string Titol { get; set; }
        public virtual string Text { get; set; }
        public virtual bool Enviat { get; set; }

        #endregion
    }
}
