using System.ComponentModel.DataAnnotations;
using Pritebex.Common.Resources;

namespace Pritebex.Common.Models.Account
{
    /// <summary>
    /// Model a la view de logon
    /// </summary>
    public class LogOnModel
    {
        /// <summary>
        /// Username del usuari
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [Display(Name = "LoginUsername", ResourceType = typeof(CommonFields))]
        public string UserName { get; set; }

        /// <summary>
        /// Password de l'usuari
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [DataType(DataType.Password)]
        [Display(Name = "LoginPassword", ResourceType = typeof(CommonFields))]
        public string Password { get; set; }

        /// <summary>
        /// Vol romandre 30 dies loguejat? 
        /// </summary>
        [Display(Name = "RememberMe", ResourceType = typeof(CommonFields))]
        public bool RememberMe { get; set; }
    }
}
