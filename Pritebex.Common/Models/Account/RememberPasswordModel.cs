/*
 * A form model for resetting a password by answering a security question, with labels and error
 * texts taken from the CommonFields and CommonErrors resources. MVC validation requires the
 * username, the answer and a new password of 6 to 30 characters. The confirmation must match
 * NouPassword through the Compare attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Pritebex.Common.Resources;

namespace Pritebex.Common.Models.Account
{
    public class RememberPasswordModel
    {
        [Display(Name = "LoginUsername", ResourceType = typeof(CommonFields))]
        [Required]
        public string Username { get; set; }

        /// <summary>
        /// This has no Required attribute, so the question can be posted back empty without failing
        /// validation.
        /// </summary>
        [Display(Name = "PreguntaSeguretat", ResourceType = typeof(CommonFields))]
        public string PreguntaSeguretat { get; set; }
        
        [Display(Name = "RespostaSeguretat", ResourceType = typeof (CommonFields))]
        [Required]
        public string RespostaSeguretat { get; set; }

        [DataType(DataType.Password)]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [StringLength(30, MinimumLength = 6, ErrorMessageResourceName = "NumCaracters", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "NewPassword", ResourceType = typeof(CommonFields))]
        public string NouPassword { get; set; }

        [DataType(DataType.Password)]
        [Display(Name = "ConfirmNewPassword", ResourceType = typeof(CommonFields))]
        [System.Web.Mvc.Compare("NouPassword", ErrorMessageResourceName = "ParaulesClauDiferents", ErrorMessageResourceType = typeof(CommonErrors))]
        public string NouPasswordConfirm { get; set; }
    }
}
