/*
 * Carries the user profile form: personal and address data, login credentials, a security question
 * and a mail-offers flag. Each is checked by data annotation attributes whose labels and messages
 * come from the CommonFields and CommonErrors resources. Province and town are held as integer ids
 * next to option lists of id–description items, and the model also carries the user's purchases
 * and category subscriptions. Both constructors leave the four lists empty rather than null.
 */
using System;
using System.Collections.Generic;
using Pritebex.Common.Models.Common;
using System.ComponentModel.DataAnnotations;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Resources;


namespace Pritebex.Common.Models.Profile
{
    public class ProfileModel
    {
        #region "Constructors"

        /// <summary>
        /// Creating every list here lets a view enumerate them with no null checks; the
        /// parameterised constructor chains to this one, so its instances get the same empty lists.
        /// </summary>
        public ProfileModel()
        {
            this.LlistaPoblacions = new List<ItemIdDescripcio>();
            this.LlistaProvincies = new List<ItemIdDescripcio>();
            this.LlistaCompres = new List<ItemCompresUsuari>();
            this.LlistaCategories = new List<ItemLlistaCategories>();
        }

        /// <summary>
        /// Copies each argument into the matching property; the four lists stay empty from this()
        /// and InfoMessage stays null.
        /// </summary>
        public ProfileModel(
                        string nom, string cognom1, string cognom2, string nif, string email, string adreca,
                        int idProvincia, int idPoblacio, string codiPostal, DateTime dataNaixement,
                        string usuariLogin, string usuariPassword, string confirmUsuariPassword,
                        string preguntaClau, string respostaClau,
                        bool mailOfertes)
            : this()
        {
            this.Nom = nom;
            this.Cognom1 = cognom1;
            this.Cognom2 = cognom2;
            this.Nif = nif;
            this.Email = email;
            this.Adreca = adreca;
            this.idProvincia = idProvincia;
            this.idPoblacio = idPoblacio;
            this.CodiPostal = codiPostal;
            this.DataNaixement = dataNaixement;
            this.UsuariLogin = usuariLogin;
            this.UsuariPassword = usuariPassword;
            this.ConfirmUsuariPassword = confirmUsuariPassword;
            this.PreguntaClau = preguntaClau;
            this.RespostaClau = respostaClau;
            this.MailOfertes = mailOfertes;
        }

        #endregion // Constructors

        #region "Propietats"

        /// <summary>
        /// Required, with the CampObligatori resource message, and at most 20 characters.
        /// </summary>
        [Display(Name = "Nom", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [StringLength(20)]
        public string Nom { get; set; }

        [Display(Name = "Cognom1", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [StringLength(20)]
        public string Cognom1 { get; set; }

        /// <summary>
        /// The only name field without Required, so it may be left blank.
        /// </summary>
        [Display(Name = "Cognom2", ResourceType = typeof(CommonFields))]                        
        [StringLength(20)]
        public string Cognom2 { get; set; }

        /// <summary>
        /// At most 9 characters.
        /// </summary>
        [Display(Name = "Nif", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [StringLength(9)]
        public string Nif { get; set; }

        /// <summary>
        /// Required, typed as an email address for display and input, at most 80 characters.
        /// </summary>
        [Display(Name = "EMail", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [DataType(DataType.EmailAddress)]
        [StringLength(80)]
        public string Email { get; set; }


        [Display(Name = "Adreca", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [StringLength(100)]
        public string Adreca { get; set; }


        /// <summary>
        /// Holds the selected id; the Id values in LlistaProvincies are its choices.
        /// </summary>
        [Display(Name = "Provincia", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        public int idProvincia { get; set; }
        public IList<ItemIdDescripcio> LlistaProvincies { get; set; }

        /// <summary>
        /// Holds the selected id, chosen from the Id values in LlistaPoblacions.
        /// </summary>
        [Display(Name = "Poblacio", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        public int idPoblacio { get; set; }
        public IList<ItemIdDescripcio> LlistaPoblacions { get; set; }


        /// <summary>
        /// Required and at most 5 characters.
        /// </summary>
        [Display(Name = "CodiPostal", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [StringLength(5)]
        public string CodiPostal { get; set; }

        /// <summary>
        /// The Date data type marks it for date-only display and editing.
        /// </summary>
        [Display(Name = "DataNaixement", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [DataType(DataType.Date)]
        public DateTime DataNaixement { get; set; }
        
        /// <summary>
        /// No Required attribute, unlike most fields here; at most 12 characters when given.
        /// </summary>
        [Display(Name = "LoginUsername", ResourceType = typeof(CommonFields))]
        [StringLength(12)]
        public string UsuariLogin { get; set; }
        
        /// <summary>
        /// Only a password DataType hint, with no Required or length limit.
        /// </summary>
        [DataType(DataType.Password)]
        public string UsuariPassword { get; set; }
        
        /// <summary>
        /// Only a password DataType hint; no attribute in this model ties it to UsuariPassword.
        /// </summary>
        [DataType(DataType.Password)]
        public string ConfirmUsuariPassword { get; set; }

        /// <summary>
        /// Required, at most 80 characters.
        /// </summary>
        [Display(Name = "PreguntaSeguretat", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [StringLength(80)]
        public string PreguntaClau { get; set; }

        /// <summary>
        /// Required, at most 50 characters.
        /// </summary>
        [Display(Name = "RespostaSeguretat", ResourceType = typeof(CommonFields))]
        [Required(ErrorMessageResourceType = typeof(CommonErrors), ErrorMessageResourceName = "CampObligatori")]
        [StringLength(50)]
        public string RespostaClau { get; set; }

        [Display(Name = "RebreCorreuOfertes", ResourceType = typeof(CommonFields))]
        public bool MailOfertes { get; set; }

        /// <summary>
        /// Purchases and categories have no validation attributes; both start as empty lists.
        /// </summary>
        public IList<ItemCompresUsuari> LlistaCompres { get; set; }
        public IList<ItemLlistaCategories> LlistaCategories { get; set; } 
        /// <summary>
        /// Free text with no attributes, left null by both constructors.
        /// </summary>
        public string InfoMessage { get; set; }

        #endregion // Propietats
    }
}
