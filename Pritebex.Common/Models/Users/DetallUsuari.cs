namespace Pritebex.Common.Models.Users
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Pritebex.Common.Models.Profile;

    /// <summary>
    /// Informació relativa al detall d'un usuari
    /// </summary>
    [DataContract]
    public class DetallUsuari
    {
        /// <summary>
        /// Id de l'usuari
        /// </summary>
        [DataMember]
        public int IdUsuari { get; set; }

        /// <summary>
        /// Nom de l'usuari
        /// </summary>
        [DataMember]
        public string Nom { get; set; }

        /// <summary>
        /// Primer cognom de l'usuari
        /// </summary>
        [DataMember]
        public string Cognom1 { get; set; }

        /// <summary>
        /// Segon cognom de l'usuari
        /// </summary>
        [DataMember]
        public string Cognom2 { get; set; }

        /// <summary>
        /// Nif de l'usuari
        /// </summary>
        [DataMember]
        public string Nif { get; set; }

        /// <summary>
        /// Correu electrònic de l'usuari
        /// </summary>
        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// Adreça de l'usuari
        /// </summary>
        [DataMember]
        public string Adreca { get; set; }

        /// <summary>
        /// Nom de la província de l'usuari
        /// </summary>
        [DataMember]
        public string NomProvincia { get; set; }

        /// <summary>
        /// Nom de la població de l'usuari
        /// </summary>
        [DataMember]
        public string NomPoblacio { get; set; }

        /// <summary>
        /// Codi postal de l'usuari
        /// </summary>
        [DataMember]
        public string CodiPostal { get; set; }

        /// <summary>
        /// Id de la província de l'usuari
        /// </summary>
        [DataMember]
        public int IdProvincia { get; set; }

        /// <summary>
        /// Id de la població de l'usuari
        /// </summary>
        [DataMember]
        public int IdPoblacio { get; set; }

        /// <summary>
        /// Data de naixement de l'usuari
        /// </summary>
        [DataMember]
        public DateTime DataNaixement { get; set; }

        /// <summary>
        /// Nom usuari login
        /// </summary>
        [DataMember]
        public string LoginUsuari { get; set; }

        /// <summary>
        /// Password login
        /// </summary>
        [DataMember]
        public string LoginPassword { get; set; }

        /// <summary>
        /// Password confirmació 
        /// </summary>
        [DataMember]
        public string LoginPasswordConfirm { get; set; }

        /// <summary>
        /// Pregunta i resposta per recuperar la clau
        /// </summary>
        [DataMember]
        public string PreguntaClau { get; set; }

        /// <summary>
        /// Answer paired with PreguntaClau for recovering the password.
        /// </summary>
        [DataMember]
        public string RespostaClau { get; set; }

        /// <summary>
        /// Llista de compres de l'usuari
        /// </summary>
        [DataMember]
        public IList<ItemCompresUsuari> LlistaCompres { get; set; }

        /// <summary>
        /// Indica si l'usuari vol rebre correus amb les ofertes
        /// </summary>
        [DataMember]
        public bool MailOfertes { get; set; }

        /// <summary>
        /// Llista de categories associades a l'usuari
        /// </summary>
        [DataMember]
        public IList<ItemLlistaCategories> LlistaCategories { get; set; }

        /// <summary>
        /// Lists start empty so a detail built here never exposes null collections.
        /// </summary>
        public DetallUsuari()
        {
            LlistaCategories = new List<ItemLlistaCategories>();
            LlistaCompres = new List<ItemCompresUsuari>();
        }

        /// <summary>
        /// Sets every field except LoginPasswordConfirm, which stays null, and the two lists, which
        /// stay empty from the default constructor.
        /// </summary>
        public DetallUsuari(int idUsuari, string nom, string cognom1, string cognom2, string nif, string email,
            string adreca, string nomProvincia, string nomPoblacio, int idProvincia, int idPoblacio,
            DateTime dataNaixement, string loginUsuari, string loginPassword, string preguntaClau, string respostaClau, bool mailOfertes, string codiPostal)
            : this()
        {
            IdUsuari = idUsuari;
            Nom = nom;
            Cognom1 = cognom1;
            Cognom2 = cognom2;
            Nif = nif;
            Email = email;
            Adreca = adreca;
            // CodiPostal is the last parameter but is assigned with the address fields; callers
            // must pass it last.
            CodiPostal = codiPostal;
            NomProvincia = nomProvincia;
            NomPoblacio = nomPoblacio;
            IdProvincia = idProvincia;
            IdPoblacio = idPoblacio;
            DataNaixement = dataNaixement;
            LoginUsuari = loginUsuari;
            LoginPassword = loginPassword;
            PreguntaClau = preguntaClau;
            RespostaClau = respostaClau;
            MailOfertes = mailOfertes;
        }
    }
}
