/*
 * Form model for changing a password, checked through data annotations whose error messages and
 * field labels come from the CommonErrors and CommonFields resources.
 */
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Pritebex.Common.Resources;

namespace Pritebex.Common.Models.Account
{
    /// <summary>
    /// Model del formulari de canvi de contrasenya del perfil
    /// </summary>
    public class ChangePasswordModel
    {
        [DataType(DataType.Password)]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "OldPassword", ResourceType = typeof(CommonFields))]
        public string OldPassword { get; set; }

        /// <summary>
        /// Required and 6 to 30 characters long; the NumCaracters message fills {2} with the
        /// minimum and {1} with the maximum.
        /// </summary>
        [DataType(DataType.Password)]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [StringLength(30, MinimumLength = 6, ErrorMessageResourceName = "NumCaracters", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "NewPassword", ResourceType = typeof(CommonFields))]
        public string NewPassword { get; set; }

        /// <summary>
        /// Not marked Required itself; the Compare check fails whenever this value differs from
        /// NewPassword.
        /// </summary>
        [DataType(DataType.Password)]
        [Display(Name = "ConfirmNewPassword", ResourceType = typeof(CommonFields))]
        [System.Web.Mvc.Compare("NewPassword", ErrorMessageResourceName = "ParaulesClauDiferents", ErrorMessageResourceType = typeof(CommonErrors))]
        public string ConfirmPassword { get; set; }
    }
}
