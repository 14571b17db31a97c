using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Pritebex.Common.Resources;

namespace Pritebex.Common.Models.Browse
{
    /// <summary>
    /// El model per a la view del popUp per recomanar a un amic l'oferta!   
    /// </summary>
    public class RecommendPopUpModel
    {
        /// <summary>
        /// Id de l'oferta
        /// </summary>
        public int IdOferta { get; set; }
        /// <summary>
        /// Titol de l'oferta
        /// </summary>
        [Display(Name = "Titol", ResourceType = typeof(CommonFields))]
        public string Titol { get; set; }
        /// <summary>
        /// Nom de l'amic
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [Display(Name = "NomAmic", ResourceType = typeof(CommonFields))]
        public string NomAmic { get; set; }
        /// <summary>
        /// Mail de l'amic
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [DataType(DataType.EmailAddress)]
        [Display(Name = "MailAmic", ResourceType = typeof(CommonFields))]
        public string MailAmic { get; set; } 
        /// <summary>
        /// Nom del propi usuari
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [Display(Name = "NomPropi", ResourceType = typeof(CommonFields))]
        public string NomPropi { get; set; }
        /// <summary>
        /// Missatge personal de l'original
        /// </summary>
        [Display(Name = "Missatge", ResourceType = typeof(CommonFields))]
        public string Missatge { get; set; }
    }
}
