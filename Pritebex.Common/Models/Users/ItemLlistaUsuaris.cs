/*
 * Serializable row of a user search result, with the user's location given as province and town
 * names rather than ids. Every property is a DataMember, and the constructor fills all eight in
 * one call.
 */
using System.Runtime.Serialization;

namespace Pritebex.Common.Models.Users
{
    /// <summary>
    /// Item de la llista de resultats de la cerca d'usuaris
    /// </summary>
    [DataContract]
    public class ItemLlistaUsuaris
    {
        [DataMember]
        public int IdUsuari { get; set; }

        [DataMember]
        public string Nom { get; set; }

        [DataMember]
        public string Cognom1 { get; set; }

        [DataMember]
        public string Cognom2 { get; set; }

        [DataMember]
        public string Nif { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string NomProvincia { get; set; }

        [DataMember]
        public string NomPoblacio { get; set; }

        /// <summary>
        /// Province comes before town in this parameter list, the reverse of ItemLlistaOfertes, so
        /// arguments passed by position must follow this order.
        /// </summary>
        public ItemLlistaUsuaris(int idUsuari, string nom, string cognom1, string cognom2, string nif, string email,
                                 string nomProvincia, string nomPoblacio)
        {
            IdUsuari = idUsuari;
            Nom = nom;
            Cognom1 = cognom1;
            Cognom2 = cognom2;
            Nif = nif;
            Email = email;
            NomProvincia = nomProvincia;
            NomPoblacio = nomPoblacio;
        }
    }
}
