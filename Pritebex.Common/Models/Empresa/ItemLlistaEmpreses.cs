using System.Runtime.Serialization;

namespace Pritebex.Common.Models.Empresa
{
    /// <summary>
    /// Llista d'empreses
    /// </summary>
    [DataContract]
    public class ItemLlistaEmpreses
    {
        /// <summary>
        /// Id de l'empresa
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Nom de l'empresa
        /// </summary>
        [DataMember]
        public string Nom { get; set; }
        /// <summary>
        /// El CIF de l'empresa
        /// </summary>
        [DataMember]
        public string Cif { get; set; }
        /// <summary>
        /// Email de l'empresa
        /// </summary>
        [DataMember]
        public string EMail { get; set; }
        /// <summary>
        /// Provincia de l'empresa
        /// </summary>
        [DataMember]
        public string NomProvincia { get; set; }
        /// <summary>
        /// Poblacio de l'empresa
        /// </summary>
        [DataMember]
        public string NomPoblacio { get; set; }

        /// <summary>
        /// Constructor amb parametres
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Nom"></param>
        /// <param name="Cif"></param>
        /// <param name="EMail"></param>
        /// <param name="NomProvincia"></param>
        /// <param name="NomPoblacio"></param>
        public ItemLlistaEmpreses(int Id, string Nom, string Cif, string EMail, string NomProvincia, string NomPoblacio)
        { 
            // The parameters share the property names, so this. is needed. Without it each line
            // would assign the parameter to itself and leave the property unset.
            this.Id = Id;
            this.Nom = Nom;
            this.Cif = Cif;
            this.EMail = EMail;
            this.NomProvincia = NomProvincia;
            this.NomPoblacio = NomPoblacio;  
        }
    }
}
