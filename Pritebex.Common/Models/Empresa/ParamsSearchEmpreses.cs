using System.Runtime.Serialization;

namespace Pritebex.Common.Models.Empresa
{
    /// <summary>
    /// Parametrs necessaris per executar la cerca d'empreses des dels varis punts d'accés
    /// </summary>
    [DataContract]
    public class ParamsSearchEmpreses
    {
        /// <summary>
        /// Part del nom de l'empresa
        /// </summary>
        [DataMember]
        public string Nom { get; set; }
        /// <summary>
        /// CIF de l'empresa
        /// </summary>
        [DataMember]
        public string Cif { get; set; }
        /// <summary>
        /// EMail de l'empresa
        /// </summary>
        [DataMember]
        public string Email { get; set; }
        /// <summary>
        /// Identificador de la provincia de l'empresa
        /// </summary>
        [DataMember]
        public int IdProvincia { get; set; }
        /// <summary>
        /// Identificador de la poblacio de l'empresa
        /// </summary>
        [DataMember]
        public int IdPoblacio { get; set; }

        /// <summary>
        /// Te quants camps informats (esta per a validar)
        /// </summary>
        public int NumParametresInformats
        {            
            // Counts the filters the caller has filled in. Empty or null strings and ids of zero
            // or below do not count. Example: Nom "abc" plus IdProvincia 8 gives 2, and a new
            // instance gives 0.
            get
            {
                var numParametres = 0;

                if (!string.IsNullOrEmpty(Nom))
                {
                    numParametres++;
                }
                if (!string.IsNullOrEmpty(Cif))
                {
                    numParametres++;
                }
                if (!string.IsNullOrEmpty(Email))
                {
                    numParametres++;
                }
                // Id fields use 0 to mean "not chosen", so only positive values count as set.
                if (IdProvincia > 0 )
                {
                    numParametres++;
                }
                if (IdPoblacio > 0)
                {
                    numParametres++;
                }

                return numParametres;
            }
        }
    }
}
