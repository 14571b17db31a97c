/*
 * A serializable set of user-search filters: name parts, tax id, email, town, province and a list
 * of interest ids. NumParametresInformats counts how many filters are set, from 0 to 8. It has no
 * DataMember attribute and no setter, so it is computed from the other fields and not serialized.
 */
using System.Runtime.Serialization;

namespace Pritebex.Common.Models.Users
{
    [DataContract]
    public class ParamsSearchUsuaris
    {
        [DataMember]
        public string Nom { get; set; }

        [DataMember]
        public string Cognom1 { get; set; }

        [DataMember]
        public string Cognom2 { get; set; }

        [DataMember]
        public string Nif { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public int IdPoblacio { get; set; }

        [DataMember]
        public int IdProvincia { get; set; }

        [DataMember]
        public int[] Interessos { get; set; }

        public int NumParametresInformats
        {
            get
            {
                int numParametres = 0;
                if (!string.IsNullOrEmpty(Nom)) { numParametres++; }
                if (!string.IsNullOrEmpty(Cognom1)) { numParametres++; }
                if (!string.IsNullOrEmpty(Cognom2)) { numParametres++; }
                if (!string.IsNullOrEmpty(Nif)) { numParametres++; }
                if (!string.IsNullOrEmpty(Email)) { numParametres++; }
                // Ids count only when positive, so 0 or a negative id means no filter; for
                // example, Nom set, IdProvincia 8 and an empty Interessos array give 2.
                if (IdProvincia > 0) { numParametres++; }
                if (IdPoblacio > 0) { numParametres++; }
                if (Interessos != null && Interessos.Length > 0) { numParametres++; }

                return numParametres;
            }
        }
    }
}
