/*
 * View data for an offer's detail page: title, place, dates, price, company, average rating,
 * purchase count, descriptive texts and a list of comments. The long constructor chains to the
 * parameterless one, which creates an empty comment list, and then copies each argument into the
 * property of the same name. Callers therefore fill Comentaris afterwards by adding to that list.
 * The Display attributes only supply resource-based labels; there are no validation attributes.
 */
using Pritebex.Common.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Pritebex.Common.Models.Browse
{
    public class DetallOfertaModel
    {
        public int IdOferta { get; set; }

        [Display(Name = "Titol", ResourceType = typeof(CommonFields))]
        public string Titol { get; set; }

        [Display(Name = "Poblacio", ResourceType = typeof(CommonFields))]
        public string NomPoblacio { get; set; }

        [Display(Name = "Provincia", ResourceType = typeof(CommonFields))]
        public string NomProvincia { get; set; }

        /// <summary>
        /// DataInici and DataFi are plain DateTime values; a DateTime(0) from
        /// ParseUtils.ParseDateTime would show as an empty string through FormatUtils.FormatData.
        /// </summary>
        [Display(Name = "DataInici", ResourceType = typeof(CommonFields))]
        public DateTime DataInici { get; set; }

        [Display(Name = "DataFi", ResourceType = typeof(CommonFields))]
        public DateTime DataFi { get; set; }

        [Display(Name = "Preu", ResourceType = typeof(CommonFields))]
        public decimal PreuVenda { get; set; }

        [Display(Name = "Empresa", ResourceType = typeof(CommonFields))]
        public string NomEmpresa { get; set; }

        /// <summary>
        /// A decimal keeps the fraction of an average such as 3.5, which FormatUtils.FormatDecimal
        /// prints as 3.50.
        /// </summary>
        [Display(Name = "NotaMitja", ResourceType = typeof(CommonFields))]
        public decimal NotaMitja { get; set; }

        [Display(Name = "NumCompres", ResourceType = typeof(CommonFields))]
        public int NumCompres { get; set; }

        [Display(Name = "DadesResum", ResourceType = typeof(CommonFields))]
        public string DadesResum { get; set; }

        [Display(Name = "Descripcio", ResourceType = typeof(CommonFields))]
        public string Descripcio { get; set; }

        [Display(Name = "DadesAddicionals", ResourceType = typeof(CommonFields))]
        public string DadesAddicionals { get; set; }

        [Display(Name = "DadesLocalitzacio", ResourceType = typeof(CommonFields))]
        public string DadesLocalitzacio { get; set; }

        /// <summary>
        /// The parameterless constructor creates this list empty, and the long constructor also
        /// runs it, so the list is not null unless a caller sets it to null.
        /// </summary>
        public IList<ItemLlistaComentaris> Comentaris { get; set; }

        public DetallOfertaModel(int idOferta, string titol, string nomPoblacio, string nomProvincia, DateTime dataInici, DateTime dataFi, decimal preuVenda, 
                                 string nomEmpresa, decimal notaMitja, int numCompres, string dadesResum, string descripcio, string dadesAddicionals, string dadesLocalitzacio) 
            : this()
        {
            this.IdOferta = idOferta;
            this.Titol = titol;
            this.NomPoblacio = nomPoblacio;
            this.NomProvincia = nomProvincia;
            this.DataInici = dataInici;
            this.DataFi = dataFi;
            this.PreuVenda = preuVenda;
            this.NomEmpresa = nomEmpresa;
            this.NotaMitja = notaMitja;
            this.NumCompres = numCompres;
            this.DadesResum = dadesResum;
            this.Descripcio = descripcio;
            this.DadesAddicionals = dadesAddicionals;
            this.DadesLocalitzacio = dadesLocalitzacio;
        }

        public DetallOfertaModel()
        {
            this.Comentaris = new List<ItemLlistaComentaris>();
        }
    }
}
