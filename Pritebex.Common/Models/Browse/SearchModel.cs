/*
 * Holds the state of an offer search form: text, location, category and price filters, a chosen
 * sort order, a zero-based page index with next and previous flags, the option lists the form's
 * selectors draw from, and the rows found. The constructor only sets up empty lists and page 0, so
 * filling the options, results and flags is left to the code that uses the model.
 */
namespace Pritebex.Common.Models.Browse
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Pritebex.Common.Infrastructure;
    using Pritebex.Common.Models.Common;
    using Pritebex.Common.Models.Oferta;
    using Pritebex.Common.Resources;

    public class SearchModel 
    {
        /// <summary>
        /// Filter values are kept as strings so empty form fields bind without validation errors;
        /// callers must parse them.
        /// </summary>
        [Display(Name = "ContainsText", ResourceType = typeof(CommonFields))]
        public string TextOferta { get; set; }

        [Display(Name = "Provincia", ResourceType = typeof(CommonFields))]
        public string idProvincia { get; set; }

        [Display(Name = "Poblacio", ResourceType = typeof(CommonFields))]
        public string idPoblacio { get; set; }

        [Display(Name = "Categoria", ResourceType = typeof(CommonFields))]
        public string idCategoria { get; set; }

        [Display(Name = "PreuDesDe", ResourceType = typeof(CommonFields))]
        public string preuDesDe { get; set; }

        [Display(Name = "PreuFinsA", ResourceType = typeof(CommonFields))]
        public string preuFinsA { get; set; }
        
        /// <summary>
        /// Nullable, so an unset selector binds as null; the ids offered by
        /// CommonConstants.GetLlistaOrdre run from 1 to 6.
        /// </summary>
        [Display(Name = "Ordenacio", ResourceType = typeof(CommonFields))]
        public int? idOrdenacio { get; set; }

        /// <summary>
        /// Zero-based page index, started at 0 by the constructor.
        /// </summary>
        public int NumPlanaPaginacio { get; set; }
                
        /// <summary>
        /// Both default to false, so no paging link shows until a caller sets them.
        /// </summary>
        public bool ShowSeguent { get; set; }
        public bool ShowAnterior { get; set; }

        public IList<ItemIdDescripcio> LlistaProvincies { get; set; }
        public IList<ItemIdDescripcio> LlistaPoblacions { get; set; }
        public IList<ItemIdDescripcio> LlistaCategories { get; set; }
        /// <summary>
        /// CommonConstants.GetLlistaOrdre returns its sort options in this same
        /// IList&lt;ItemIdDescripcio&gt; type.
        /// </summary>
        public IList<ItemIdDescripcio> LlistaOrdenacions { get; set; }
        public IList<ItemLlistaOfertes> LlistaResultats { get; set; }
        /// <summary>
        /// Lists start empty rather than null so views can enumerate them without checks.
        /// </summary>
        public SearchModel()
        {
            LlistaPoblacions = new List<ItemIdDescripcio>();
            LlistaProvincies = new List<ItemIdDescripcio>();
            LlistaCategories = new List<ItemIdDescripcio>();
            LlistaOrdenacions = new List<ItemIdDescripcio>();
            LlistaResultats = new List<ItemLlistaOfertes>();
            NumPlanaPaginacio = 0;
        }
    }
}
