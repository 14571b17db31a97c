/*
 * Serializable company details with location names and ids and a list of the company's offers,
 * usable both for DataContract transfer and as a validated form model. Nom, Cif, Email and
 * IdPoblacio carry Required attributes, and the other fields are optional. The long constructor
 * chains to the parameterless one, so Ofertes starts as an empty list and the arguments fill only
 * the scalar fields.
 */
using Pritebex.Common.Resources;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Web;

namespace Pritebex.Common.Models.Empresa
{
    [DataContract]
    public class DetallEmpresa
    {
        [DataMember]
        public int Id { get; set; }

        [DataMember]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        public string Nom { get; set; }

        /// <summary>
        /// Only presence is checked here; ValidationUtils.IsCifValid holds the rules on format and
        /// the control character.
        /// </summary>
        [DataMember]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        public string Cif { get; set; }

        [DataMember]
        public string Adreca { get; set; }

        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string Contactes { get; set; }

        [DataMember]
        public string NomPoblacio { get; set; }

        /// <summary>
        /// An int is never null, so Required accepts any value here, including the default 0.
        /// </summary>
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [DataMember]
        public int IdPoblacio { get; set; }

        [DataMember]
        public string NomProvincia { get; set; }

        [DataMember]
        public int IdProvincia { get; set; }

        [DataMember]
        public IList<ItemOfertesEmpresa> Ofertes { get; set; }

        public DetallEmpresa()
        {
            Ofertes = new List<ItemOfertesEmpresa>();
        }

        public DetallEmpresa(int id, string nom, string cif, string adreca, string email, string contactes, int idPoblacio, string nomPoblacio,
                             int idProvincia, string nomProvincia)
            : this()
        {
            this.Id = id;
            this.Nom = nom;
            this.Cif = cif;
            this.Adreca = adreca;
            this.Email = email;
            this.Contactes = contactes;
            this.IdPoblacio = idPoblacio;
            this.NomPoblacio = nomPoblacio;
            this.IdProvincia = idProvincia;
            this.NomProvincia = nomProvincia;
        }
    }
}
