using System;
using System.Linq;
using System.Runtime.Serialization;


namespace Pritebex.Common.Models.Compra
{
    /// <summary>
    /// Paràmetres per buscar compres
    /// </summary>
    [DataContract]
    public class ParamsSearchCompres
    {
        /// <summary>
        /// Identificador de l'empresa de la propietat de l'oferta
        /// </summary>
        [DataMember]
        public int IdEmpresa { get; set; }
        /// <summary>
        /// Titol de l'ofeta
        /// </summary>
        [DataMember]
        public string Titol { get; set; }
        /// <summary>
        /// Preu base des de quina quantitat
        /// </summary>
        [DataMember]
        public decimal PreuBaseDesDe { get; set; }

        /// <summary>
        /// PreuBase fins quina quantitat
        /// </summary>
        [DataMember]
        public decimal PreuBaseFins { get; set; }

        /// <summary>
        /// PReu de venda des de quina quantitat
        /// </summary>
        [DataMember]
        public decimal PreuVendaDesDe { get; set; } 
        /// <summary>
        /// Preu de venda fins a quina quantitat
        /// </summary>
        [DataMember]
        public decimal PreuVendaFins { get; set; }

        /// <summary>
        /// Data d'inici desde
        /// </summary>
        [DataMember]
        public DateTime DataIniciDesDe { get; set; }
        /// <summary>
        /// Data d'inici fins
        /// </summary>
        [DataMember]
        public DateTime DataIniciFins { get; set; }

        /// <summary>
        /// Data de fi des de
        /// </summary>
        [DataMember]
        public DateTime DataFiDesDe { get; set; }
        /// <summary>
        /// Data de fi fins
        /// </summary>
         [DataMember]
        public DateTime DataFiFins { get; set; }


        /// <summary>
        /// Provincia
        /// </summary>
        [DataMember]
        public int IdProvincia { get; set; }
        /// <summary>
        /// Poblacio
        /// </summary>
        [DataMember]
        public int IdPoblacio { get; set; }

        /// <summary>
        /// Categories
        /// </summary>
        [DataMember]
        public  int[] Categories {get; set; }
        /// <summary>
        /// Quants paràmetres estan informats. Es util per validar la consulta
        /// </summary>
        public int NumParametresInformats
        {
            // Same counting rule as the offer search. Positive numbers and ids, non-empty title
            // and non-default dates each count as 1. Example: IdEmpresa 4 plus DataFiFins set
            // gives 2.
            get
            {
                int numParametres = 0;
                if (IdEmpresa > 0)
                {
                    numParametres++;
                }
                if (!string.IsNullOrEmpty(Titol))
                {
                    numParametres++;
                }
                if (PreuBaseDesDe > 0)
                {
                    numParametres++;
                }
                if (PreuBaseFins > 0)
                {
                    numParametres++;
                }
                if (PreuVendaDesDe > 0)
                {
                    numParametres++;
                }
                if (PreuVendaFins > 0)
                {
                    numParametres++;
                }
                // A DateTime that was never set equals DateTime.MinValue, so only supplied dates
                // count.
                if (DataIniciDesDe != DateTime.MinValue)
                {
                    numParametres++;
                }
                if (DataIniciFins != DateTime.MinValue)
                {
                    numParametres++;
                }
                if (DataFiDesDe != DateTime.MinValue)
                {
                    numParametres++;
                }
                if (DataFiFins != DateTime.MinValue)
                {
                    numParametres++; 
                }
                if (IdProvincia > 0)
                {
                    numParametres++;
                }
                if (IdPoblacio > 0)
                {
                    numParametres++;
                }
                // Count() is the LINQ extension. On an array it gives the length, and the whole
                // array adds at most 1.
                if (Categories != null && Categories.Count() > 0)
                {
                    numParametres++;
                }
                return numParametres;
            }
        }
        
    }
}
