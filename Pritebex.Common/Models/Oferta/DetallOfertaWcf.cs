using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Pritebex.Common.Resources;

namespace Pritebex.Common.Models.Oferta
{
    /// <summary>
    /// Resposta al detall de l'oferta del WCF
    /// </summary>
     [DataContract]
    public class DetallOfertaWcf
    {
        /// <summary>
        /// Identificador de l'oferta
        /// </summary>
         [DataMember]
         public int IdOferta { get; set; }
        /// <summary>
        /// Titol de l'oferta
        /// </summary>
         [DataMember]
         [Display(Name = "Titol", ResourceType = typeof(CommonFields))]
         public string Titol { get; set; }
        /// <summary>
        /// Descripcio de la categoria de l'oferta a la que pertany
        /// </summary>
         [DataMember]
         public string DescCategoria { get; set; }
        /// <summary>
        /// Identificador de la categoria de l'oferta a la que pertany
        /// </summary>
         [DataMember]
         public int IdCategoria { get; set; }
        /// <summary>
        /// Identcadro de la poblacio de l'oferta
        /// </summary>
         [DataMember] 
         public int IdPoblacio { get;  set;}
         /// <summary>
         /// IDentificador de la provincia de l'oferta
         /// </summary>
         [DataMember] 
         public int IdProvincia { get; set; }
        /// <summary>
         /// Descripcio de la poblacio de l'ofetra
        /// </summary>
         [DataMember]
         [Display(Name = "Poblacio", ResourceType = typeof(CommonFields))]
         public string NomPoblacio { get; set; }
        /// <summary>
        /// Descripcio de la provincia de l'ofetra
        /// </summary>
        [Display(Name = "Provincia", ResourceType = typeof(CommonFields))]
         [DataMember]
         public string NomProvincia { get; set; }
         /// <summary>
         /// Data d'entrada en vigor de l'oferta
         /// </summary>
         [Display(Name = "DataInici", ResourceType = typeof(CommonFields))]
         [DataMember]
         public DateTime DataInici { get; set; }
         /// <summary>
         /// Data de finalitzacio de l'oferta
         /// </summary>
         [Display(Name = "DataFi", ResourceType = typeof(CommonFields))]
         [DataMember]
         public DateTime DataFi { get; set; }
        /// <summary>
        /// Preu de la base de l'oferta
        /// </summary>
         [DataMember]
         public decimal PreuBase { get; set; }
        /// <summary>
        /// Preu de venda al public de l'oferta
        /// </summary>
         [Display(Name = "Preu", ResourceType = typeof(CommonFields))]
         [DataMember]
         public decimal PreuVenda { get; set; }
        /// <summary>
        /// Benefici per a l'empresa
        /// </summary>
         [DataMember]
         public decimal Benefici { get; set; }
        /// <summary>
        /// Nom de l'empresa que proposa l'oferta
        /// </summary>
         [Display(Name = "Empresa", ResourceType = typeof(CommonFields))]
         [DataMember]
         public string NomEmpresa { get; set; }
        /// <summary>
        /// Identificador de l'empresa que proposa l'oferta
        /// </summary>
         [DataMember]
         public int IdEmpresa { get; set; }
        /// <summary>
        /// Nota mitja de l'oferta
        /// </summary>
         [DataMember]
         [Display(Name = "NotaMitja", ResourceType = typeof(CommonFields))]
         public decimal NotaMitja { get; set; }
         /// <summary>
         /// Número de vegades que l'oferta ha estat comprada
         /// </summary>
         [DataMember]
         public int NumCompres { get; set; }
        /// <summary>
        /// Número de vegades que l'oferta ha estat visitada
        /// </summary>
         [DataMember]
         public int NumVisites { get; set; }
        /// <summary>
        /// Dades del resum de l'oferta
        /// </summary>
         [Display(Name = "DadesResum", ResourceType = typeof(CommonFields))]
         [DataMember]
         public string DadesResum { get; set; }
        /// <summary>
        /// Descripcio de l'oferta
        /// </summary>
         [DataMember]
         [Display(Name = "Descripcio", ResourceType = typeof(CommonFields))]
         public string Descripcio { get; set; }
        /// <summary>
        /// Dades addicionals de l'oferta
        /// </summary>
         [Display(Name = "DadesAddicionals", ResourceType = typeof(CommonFields))]
         [DataMember]
         public string DadesAddicionals { get; set; }
        /// <summary>
        /// Dades de la localitzacio de l'oferta
        /// </summary>
         [DataMember]
         [Display(Name = "DadesLocalitzacio", ResourceType = typeof(CommonFields))]
         public string DadesLocalitzacio { get; set; }
         /// <summary>
         /// Imatge de l'oferta
         /// </summary>
         [DataMember]
         public byte[] Imatge { get; set; }

         /// <summary>
         /// Constructor complert
         /// </summary>
         /// <param name="idOferta"></param>
         /// <param name="titol"></param>
         /// <param name="descCategoria"></param>
         /// <param name="idCategoria"></param>
         /// <param name="idPoblacio"></param>
         /// <param name="idProvincia"></param>
         /// <param name="nomPoblacio"></param>
         /// <param name="nomProvincia"></param>
         /// <param name="dataInici"></param>
         /// <param name="dataFi"></param>
         /// <param name="preuBase"></param>
         /// <param name="preuVenda"></param>
         /// <param name="benefici"></param>
         /// <param name="nomEmpresa"></param>
         /// <param name="idEmpresa"></param>
         /// <param name="notaMitja"></param>
         /// <param name="numCompres"></param>
         /// <param name="numVisites"></param>
         /// <param name="dadesResum"></param>
         /// <param name="descripcio"></param>
         /// <param name="dadesAddicionals"></param>
         /// <param name="dadesLocalitzacio"></param>
        public DetallOfertaWcf(
                        int idOferta,
                        string titol,
                        string descCategoria,
                        int idCategoria,
                        int idPoblacio,
                        int idProvincia,
                        string nomPoblacio,
                        string nomProvincia,
                        DateTime dataInici,
                        DateTime dataFi,
                        decimal preuBase,
                        decimal preuVenda,
                        decimal benefici,
                        string nomEmpresa,
                        int idEmpresa,
                        decimal notaMitja,
                        int numCompres,
                        int numVisites,
                        string dadesResum,
                        string descripcio,
                        string dadesAddicionals,
                        string dadesLocalitzacio)
            : this()
        {
             // Plain copy of each argument into the matching property. Imatge is not set here and
             // stays null.
             IdOferta = idOferta;
             Titol = titol;
             DescCategoria = descCategoria;
             IdCategoria = idCategoria;
             IdPoblacio = idPoblacio;
             IdProvincia = idProvincia;
             NomPoblacio = nomPoblacio;
             NomProvincia = nomProvincia;
             DataInici = dataInici;
             DataFi = dataFi;
             PreuBase = preuBase;
             PreuVenda = preuVenda;
             Benefici = benefici;
             NomEmpresa = nomEmpresa;
             IdEmpresa = idEmpresa;
             NotaMitja = notaMitja;
             NumCompres = numCompres;
             NumVisites = numVisites;
             DadesResum = dadesResum;
             Descripcio = descripcio;
             DadesAddicionals = dadesAddicionals;
             DadesLocalitzacio = dadesLocalitzacio;
        }

        /// <summary>
        /// The parameterless constructor is also the target of the full constructor's this() chain.
        /// DataContractSerializer does not run constructors when it rebuilds this type, so received
        /// instances get their values only from the serialized members.
        /// </summary>
        public DetallOfertaWcf()
        {
        }
    }
}
