/*
 * Carries a member's personal and address data on top of the ASP.NET MembershipUser type, set in a
 * single step by the constructor.
 */
using System;
using System.Web.Security;

namespace Pritebex.Web.Security
{
    public class PritebexMembershipUser : MembershipUser
    {
        #region "Atributs"

        public string Nom { get; set; }
        public string Cognom1 { get; set; }
        public string Cognom2 { get; set; }
        public string Nif { get; set; }
        /// <summary>
        /// Overrides the base Email with an auto-property, so the value is stored on this object
        /// instead of going through the base class.
        /// </summary>
        public override string Email { get; set; }
        public string Adreca { get; set; }
        /// <summary>
        /// Ids are plain ints with no range check, and NomProvincia and NomPoblacio are stored as
        /// separate values beside them.
        /// </summary>
        public int IdProvincia { get; set; }
        public int IdPoblacio { get; set; }
        public string NomProvincia { get; set; }
        public string NomPoblacio { get; set; }
        public string CodiPostal { get; set; }
        public DateTime DataNaixement { get; set; }
        public string UsuariLogin { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Uses the base parameterless constructor, so base members such as UserName are not set
        /// here; the login name goes to UsuariLogin.
        /// </summary>
        public PritebexMembershipUser(string nom, string cognom1, string cognom2, string nif, string email,
                                     string adreca, int idProvincia, int idPoblacio, string nomProvincia,
                                     string nomPoblacio, string codiPostal, DateTime dataNaixement, string usuariLogin)
        {
            Nom = nom;
            Cognom1 = cognom1;
            Cognom2 = cognom2;
            Nif = nif;
            Email = email;
            Adreca = adreca;
            IdProvincia = idProvincia;
            IdPoblacio = idPoblacio;
            NomProvincia = nomProvincia;
            NomPoblacio = nomPoblacio;
            CodiPostal = codiPostal;
            DataNaixement = dataNaixement;
            UsuariLogin = usuariLogin;
        }
        #endregion
    }
}
