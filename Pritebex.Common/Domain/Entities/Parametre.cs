/*
 * Persistent configuration parameter with an integer key. An Id of zero or below counts as not yet
 * saved, and PrimaryKey reads and writes that same Id, so BaseEntity equality compares Ids.
 */
using Pritebex.Common.Infrastructure.Entity;

namespace Pritebex.Common.Domain.Entities
{
    /// <summary>
    /// Paràmetre de configuració de l'aplicació, que es busca pel seu codi
    /// </summary>
    public class Parametre : BaseEntity
    {
        public override bool isNewEntity
        {
            get { return (Id <= 0); }
        }

        public override object PrimaryKey
        {
            get { return Id; }
            set { Id = (int)value; }
        }

        #region Propietats

        public virtual int Id { get; set; }
        public virtual string Codi { get; set; }
        public virtual string Descripcio { get; set; }
        public virtual string Valor { get; set; }

        #endregion
    }
}
