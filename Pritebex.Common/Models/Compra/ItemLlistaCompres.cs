/*
 * A serializable row for a purchase list, plus an equality comparer that treats two rows as the
 * same when they share an offer. Every property is a DataMember, so all of them travel through
 * DataContractSerializer. The comparer lets a list of purchases be reduced to one row per offer,
 * for example with Distinct.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Pritebex.Common.Models.Compra
{
    [DataContract]
    public class ItemLlistaCompres
    {
        [DataMember]
        public int IdCompra { get; set; }

        [DataMember]
        public string NomEmpresa { get; set; }

        [DataMember]
        public string Titol { get; set; }

        [DataMember]
        public decimal PreuBase { get; set; }

        [DataMember]
        public decimal PreuVenda { get; set; }

        [DataMember]
        public int NumCompres { get; set; }

        [DataMember]
        public decimal Valoracio { get; set; }

        [DataMember]
        public int IdOferta { get; set; }

        public ItemLlistaCompres(int idCompra, int idOferta, string nomEmpresa, string titol, decimal preuBase, decimal preuVenda, int numCompres,
                                 decimal valoracio)
        {
            this.IdCompra = idCompra;
            this.IdOferta = idOferta;
            this.NomEmpresa = nomEmpresa;
            this.Titol = titol;
            this.PreuBase = preuBase;
            this.PreuVenda = preuVenda;
            this.NumCompres = numCompres;
            this.Valoracio = valoracio;
        }
    }

    public class ItemLlistaCompresComparer : IEqualityComparer<ItemLlistaCompres>
    {
        /// <summary>
        /// Only IdOferta is compared, so two purchases of the same offer with different IdCompra
        /// are equal here.
        /// </summary>
        public bool Equals(ItemLlistaCompres compra1, ItemLlistaCompres compra2)
        {
            return (compra1.IdOferta == compra2.IdOferta);
        }

        public int GetHashCode(ItemLlistaCompres compra)
        {
            int hash = compra.IdOferta;
            // int.GetHashCode returns the value itself, so the hash is 8 * IdOferta: offer 10
            // gives 80.
            hash = (hash * 7) + compra.IdOferta.GetHashCode();
            return hash;
        }
    }
}
