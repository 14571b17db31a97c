using System;
using System.Runtime.Serialization;

namespace Pritebex.Common.Models.Empresa
{
    /// <summary>
    /// Model que representa el item de la llsita d'ofertes de cada hempresa
    /// </summary>
    [DataContract]
    public class ItemOfertesEmpresa 
    {
        #region "Constructors"
        /// <summary>
        /// The only constructor takes every field, so this class has no parameterless constructor
        /// for code to call. DataContractSerializer still rebuilds it without running any
        /// constructor.
        /// </summary>
        public ItemOfertesEmpresa(string titol, DateTime dataInici, DateTime dataFi, decimal preuBase, decimal preuVenda,
                                 string nomPoblacio, string nomProvincia)
        {
            Titol = titol;
            DataInici = dataInici;
            DataFi = dataFi;
            PreuBase = preuBase;
            PreuVenda = preuVenda;
            NomPoblacio = nomPoblacio;
            NomProvincia = nomProvincia;
        }
        #endregion

        #region "Propietats"
        /// <summary>
        /// Titol de l'oferta
        /// </summary>
         [DataMember]
         public string Titol { get; set; }
         /// <summary>
         /// Data d'entrada en vigor de l'oferta
         /// </summary>
         [DataMember]
         public DateTime DataInici { get; set; }
         /// <summary>
         /// Data de finalitzacio de l'oferta
         /// </summary>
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
         [DataMember]
         public decimal PreuVenda { get; set; }
         /// <summary>
         /// Descripcio de la poblacio de l'ofetra
        /// </summary>
         [DataMember]
         public string NomPoblacio { get; set; }
        /// <summary>
        /// Descripcio de la provincia de l'ofetra
        /// </summary>
         [DataMember]
         public string NomProvincia { get; set; }
        #endregion
    }

}
