/*
 * Carries the registration form: personal data, address, login credentials, a security question
 * and answer, and a mail opt-in. The data annotations declare the input rules, and most error
 * messages and labels come from the CommonErrors and CommonFields resources. The constructor fills
 * the three option lists with empty lists, which the caller can fill before showing the form.
 */
namespace Pritebex.Common.Models.Account
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using Pritebex.Common.Constants;
    using Pritebex.Common.Models.Common;
    using Pritebex.Common.Models.Profile;
    using Pritebex.Common.Resources;

    /// <summary>
    /// Model del formulari de registre d'un usuari
    /// </summary>
    public class RegisterModel
    {

        /// <summary>
        /// With Required, null, an empty string or whitespace all fail and show the CampObligatori
        /// message from CommonErrors. StringLength(20) caps the length at 20 characters.
        /// </summary>
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [StringLength(20)]
        [Display(Name = "Nom", ResourceType = typeof(CommonFields))]
        public string Nom { get; set; }

        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "Cognom1", ResourceType = typeof(CommonFields))]
        [StringLength(20)]
        public string Cognom1 { get; set; }

        /// <summary>
        /// Cognom2 is the only name field without Required, so it may be left empty; any value
        /// given is still capped at 20.
        /// </summary>
        [Display(Name = "Cognom2", ResourceType = typeof(CommonFields))]
        [StringLength(20)]
        public string Cognom2 { get; set; }

        /// <summary>
        /// StringLength(9) sets only a maximum, so "123" passes the length check and a 10-character
        /// value fails.
        /// </summary>
        [StringLength(9)]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "Nif", ResourceType = typeof(CommonFields))]
        public string Nif { get; set; }

        /// <summary>
        /// DataType only hints the kind of input. The rules declared here are presence and a
        /// maximum of 80 characters.
        /// </summary>
        [Display(Name = "EMail", ResourceType = typeof(CommonFields))]
        [DataType(DataType.EmailAddress)]
        [StringLength(80)]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        public string Email { get; set; }

        [StringLength(100)]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "Adreca", ResourceType = typeof(CommonFields))]
        public string Adreca { get; set; }

        [Display(Name = "Provincia", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        public int idProvincia { get; set; }
        [Display(Name = "Poblacio", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        public int idPoblacio { get; set; }

        /// <summary>
        /// The postal code is limited to 5 characters with no minimum or pattern, so "080" is
        /// accepted.
        /// </summary>
        [StringLength(5)]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "CodiPostal", ResourceType = typeof(CommonFields))]
        public string CodiPostal { get; set; }
        
        [DataType(DataType.Date)]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "DataNaixement", ResourceType = typeof(CommonFields))]
        public DateTime DataNaixement { get; set; }


        /// <summary>
        /// Login names may be at most 12 characters.
        /// </summary>
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "LoginUsername", ResourceType = typeof(CommonFields))]
        [StringLength(12)]
        public string UsuariLogin { get; set; }

        /// <summary>
        /// The password must be 6 to 30 characters long. A 5-character value such as "abc12" fails
        /// with the NumCaracters message, and a missing value fails Required.
        /// </summary>
        [DataType(DataType.Password)]
        [Display(Name = "LoginPassword", ResourceType = typeof(CommonFields))]
        [StringLength(30, ErrorMessageResourceName = "NumCaracters", ErrorMessageResourceType = typeof(CommonErrors), MinimumLength = 6)]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        public string UsuariPassword { get; set; }

        /// <summary>
        /// The attribute is written with its full namespace so that the MVC Compare attribute is
        /// chosen, since System.ComponentModel.DataAnnotations is also imported. The field has no
        /// Required, but an empty confirmation still fails the comparison when UsuariPassword is
        /// set.
        /// </summary>
        [DataType(DataType.Password)]
        [Display(Name = "LoginConfirmPassword", ResourceType = typeof(CommonFields))]
        [System.Web.Mvc.Compare("UsuariPassword", ErrorMessageResourceName = "ParaulesClauDiferents", ErrorMessageResourceType = typeof(CommonErrors))]
        public string ConfirmUsuariPassword { get; set; }

        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "PreguntaSeguretat", ResourceType = typeof(CommonFields))]
        public string PreguntaClau { get; set; }

        [Display(Name = "RespostaSeguretat", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        public string RespostaClau { get; set; }

        /// <summary>
        /// MailOfertes has no Required, so an unticked box binds as false.
        /// </summary>
        [Display(Name = "RebreCorreuOfertes", ResourceType = typeof(CommonFields))]
        public bool MailOfertes { get; set; }


        /// <summary>
        /// Llista de provincies
        /// </summary>
        public IList<ItemIdDescripcio> LlistaProvincies { get; set; }

        /// <summary>
        /// Llista de poblacions
        /// </summary>
        public IList<ItemIdDescripcio> LlistaPoblacions { get; set; }

       /// <summary>
        /// Llista de categories
        /// </summary>
        public IList<ItemLlistaCategories> LlistaCategories { get; set; }

        /// <summary>
        /// Constructor per defecte
        /// </summary>
        public RegisterModel()
        {
            // The three lists start empty rather than null, so a view can enumerate them before
            // any provinces, towns or categories are loaded.
            this.LlistaPoblacions = new List<ItemIdDescripcio>();
            this.LlistaProvincies = new List<ItemIdDescripcio>();
            this.LlistaCategories = new List<ItemLlistaCategories>();
        }
    }
}
