/*
 * A form model for the purchase pop-up: the offer's id, title and sale price, plus card data the
 * user enters. The card number must be exactly 16 characters and the validation code exactly 3,
 * because each StringLength sets its minimum and maximum to the same value. These attributes check
 * only length; ValidationUtils.IsTarjaValida holds the rules on digits and on the two values
 * matching.
 */
using System.ComponentModel.DataAnnotations;
using Pritebex.Common.Resources;

namespace Pritebex.Common.Models.Browse
{
    public class BuyPopUpModel
    {
        public int IdOferta { get; set; }

        [Display(Name = "Titol", ResourceType = typeof(CommonFields))]
        public string Titol { get; set; }

        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [StringLength(16, ErrorMessageResourceName = "NumCaracters", MinimumLength = 16, ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "TarjaCredit", ResourceType = typeof(CommonFields))]
        public string TarjaCredit { get; set; }

        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [StringLength(3, ErrorMessageResourceName = "NumCaracters", MinimumLength = 3, ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "CodiValidacio", ResourceType = typeof(CommonFields))]
        public string CodiValidacio { get; set; }

        public decimal PreuVenda { get; set; }

        public BuyPopUpModel() {}
    }
}
