/*
 * Serializable row of an offer search result that carries related names as plain text rather than
 * linked entities, next to the offer's dates and prices. The DataMember attributes expose every
 * property to the data contract serializer, and the constructor fills all of them in one call.
 */
using System;
using System.Runtime.Serialization;

namespace Pritebex.Common.Models.Oferta
{
    /// <summary>
    /// Item de la llista de resultats de la cerca d'ofertes
    /// </summary>
    [DataContract]
    public class ItemLlistaOfertes
    {
        [DataMember]
        public int IdOferta { get; set; }

        [DataMember]
        public string Titol { get; set; }

        [DataMember]
        public string NomEmpresa { get; set; }

        [DataMember]
        public string NomCategoria { get; set; }

        [DataMember]
        public string NomPoblacio { get; set; }

        [DataMember]
        public string NomProvincia { get; set; }

        [DataMember]
        public DateTime DataInici { get; set; }

        [DataMember]
        public DateTime DataFi { get; set; }

        [DataMember]
        public decimal PreuBase { get; set; }

        [DataMember]
        public decimal PreuVenda { get; set; }

        /// <summary>
        /// Takes the ten values in the same order as the properties are declared and assigns each
        /// one unchanged; no parameterless constructor is declared.
        /// </summary>
        public ItemLlistaOfertes(int idOferta, string titol, string nomEmpresa, string nomCategoria, string nomPoblacio,
                                 string nomProvincia, DateTime dataInici, DateTime dataFi, decimal preuBase, decimal preuVenda)
        {
            IdOferta = idOferta;
            Titol = titol;
            NomEmpresa = nomEmpresa;
            NomCategoria = nomCategoria;
            NomPoblacio = nomPoblacio;
            NomProvincia = nomProvincia;
            DataInici = dataInici;
            DataFi = dataFi;
            PreuBase = preuBase;
            PreuVenda = preuVenda;
        }
    }
}
