/*
 * Serializable row of a user's purchase list, pairing the purchase id, title and date with its
 * base and sale prices; the constructor fills all five properties, and DataMember exposes each to
 * the data contract serializer.
 */
using System;
using System.Runtime.Serialization;

namespace Pritebex.Common.Models.Users
{
    /// <summary>
    /// Item de la llista de compres d'un usuari
    /// </summary>
    [DataContract]
    public class ItemCompresUsuari
    {
        [DataMember]
        public int IdCompra { get; set; }

        [DataMember]
        public string Titol { get; set; }

        [DataMember]
        public DateTime DataCompra { get; set; }

        [DataMember]
        public decimal PreuBase { get; set; }

        [DataMember]
        public decimal PreuVenda { get; set; }

        public ItemCompresUsuari(int idCompra, string titol, DateTime dataCompra, decimal preuBase, decimal preuVenda)
        {
            IdCompra = idCompra;
            Titol = titol;
            DataCompra = dataCompra;
            PreuBase = preuBase;
            PreuVenda = preuVenda;
        }
    }
}
