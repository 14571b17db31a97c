/*
 * Province entity keyed by its integer Id, holding a name and a list of towns that a new instance
 * starts empty rather than null.
 */
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Entity;

namespace Pritebex.Common.Domain.Entities
{
    /// <summary>
    /// Informació d'una província
    /// </summary>
    public class Provincia : BaseEntity
    {
        public Provincia()
        {
            Poblacions = new List<Poblacio>();
        }

        public override bool isNewEntity
        {
            // Ids of zero or less, such as the default 0, count as unsaved.
            get { return (Id <= 0); }
        }

        public override object PrimaryKey
        {
            get { return Id; }
            set { Id = (int)value; }
        }

        #region Propietats

        public virtual int Id { get; set; }
        public virtual string Nom { get; set; }
        public virtual IList<Poblacio> Poblacions { get; set; }

        #endregion
    }
}
