/*
 * Records one user's purchase of an Oferta, with two decimal price fields and a CodiDevolucio
 * string; Id is the primary key.
 */
namespace Pritebex.Common.Domain.Entities
{
    using System;
    using Pritebex.Common.Infrastructure.Entity;

    /// <summary>
    /// Informació d'una compra feta per un usuari
    /// </summary>
    public class CompraUsuari : BaseEntity
    {
        #region Properties
        /// <summary>
        /// An Id of 0 or below, including the default 0, marks a purchase that has not been saved.
        /// </summary>
        public override bool isNewEntity
        {
            get { return this.Id <= 0; }
        }

        public override object PrimaryKey
        {
            // The cast unboxes, so the value must be a boxed int: a boxed long or a string throws
            // InvalidCastException.
            set { this.Id = (Int32)value; }
            get { return this.Id; }
        }

        public virtual int Id { get; set; }
        public virtual Oferta Oferta { get; set; }
        public virtual Usuari Usuari { get; set; }
        public virtual DateTime DataCompra { get; set; }
        public virtual string CodiDevolucio { get; set; }
        public virtual decimal PreuBase { get; set; }
        public virtual decimal PreuCompra { get; set; }
        #endregion
    }
}
