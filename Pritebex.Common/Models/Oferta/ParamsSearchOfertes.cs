using System;
using System.Runtime.Serialization;


namespace Pritebex.Common.Models.Oferta
{
    /// <summary>
    /// Parametres a passar per la cerca d'ofertes
    /// </summary>
    [DataContract]
    public class ParamsSearchOfertes
    {
        /// <summary>
        /// Identificador de l'empresa propietaria de l'oferta
        /// </summary>
         [DataMember]
        public int IdEmpresa { get; set; }

        /// <summary>
        /// Part del nom de l'oferta
        /// </summary>
         [DataMember]
        public string Titol { get; set; }

        /// <summary>
        /// Preu base des de quina quantitat
        /// </summary>
         [DataMember]
         public decimal PreuBaseInit { get; set; }
        /// <summary>
        /// Preu base fins a quina quantitat
        /// </summary>
         [DataMember]
         public decimal PreuBaseFi { get; set; }

         /// <summary>
         /// Preu de venda al public de l'oferta
         /// </summary>
         [DataMember]
         public decimal PreuVendaInit { get; set; }

         /// <summary>
         /// Preu de venda al public de l'oferta
         /// </summary>
         [DataMember]
         public decimal PreuVendaFi { get; set; }
        /// <summary>
        /// Data d'incio Desde
        /// </summary>
        [DataMember]
        public DateTime DataIniciDesDe { get; set; }
        /// <summary>
        /// Data d'incio Fins
        /// </summary>
        [DataMember]
        public DateTime DataIniciFins { get; set; }

         /// <summary>
         /// Data de fi desde
         /// </summary>
         [DataMember]
         public DateTime DataFiDesDe { get; set; }

         /// <summary>
         /// Data de fi fins
         /// </summary>
         [DataMember]
         public DateTime DataFiFins { get; set; }
        /// <summary>
        /// Identificador de provincia
        /// </summary>
        [DataMember]
        public int idProvincia { get; set; }
        /// <summary>
        /// Identificador de poblacio
        /// </summary>
        [DataMember]
        public int idPoblacio { get; set; }
        /// <summary>
        /// Identificador de categoria
        /// </summary>
        [DataMember]
        public int[] idCategories { get; set; }
        /// <summary>
        /// Indicador d'ordenació
        /// </summary>
        [DataMember]
        public int IdOrdenacio { get; set; }
        /// <summary>
        /// Quants paràmetres estan informats. Es util per validar la consulta
        /// </summary>
        public int NumParametresInformats
        {
            // Counts the filters the caller has filled in. Strings must be non-empty, numbers and
            // ids must be positive, and dates must be later than default(DateTime). A null or
            // empty category array does not count. Example: Titol "spa" plus idCategories {2,3}
            // gives 2.
            get
            {
                int numParametres = 0;
                if (IdEmpresa > 0)
                {
                    numParametres ++;
                }
                if (!String.IsNullOrEmpty(Titol))
                {
                    numParametres ++;
                }
                // A price bound of exactly 0 is treated as unset, so a search "from 0" cannot be
                // told apart from no bound.
                if (PreuBaseInit > 0)
                {
                    numParametres ++;
                }
                if (PreuBaseFi > 0)
                {
                    numParametres ++;
                }
                if (PreuVendaInit > 0)
                {
                    numParametres ++;
                }
                if (PreuVendaFi > 0)
                {
                    numParametres ++;
                }
                // new DateTime() is DateTime.MinValue, the value of a date member that was never
                // set, so any real date counts.
                if (DataIniciDesDe > new DateTime())
                {
                    numParametres ++;
                }
                if (DataIniciFins > new DateTime())
                {
                    numParametres ++;
                }
                if (DataFiDesDe > new DateTime())
                {
                    numParametres ++;
                }
                if (DataFiFins > new DateTime())
                {
                    numParametres ++;
                }
                if (idProvincia > 0)
                {
                    numParametres ++;
                }
                if (idPoblacio > 0)
                {
                    numParametres ++;
                }
                // The whole array adds at most 1, however many categories it holds.
                if (idCategories != null && idCategories.Length > 0)
                {
                    numParametres ++;
                }
                return numParametres;
            }   
        }
    }
}
