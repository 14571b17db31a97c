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
                int num = 0;
                if (!string.IsNullOrEmpty(Nom)) { num++; }
                if (!string.IsNullOrEmpty(Cognom1)) { num++; }
                if (!string.IsNullOrEmpty(Cognom2)) { num++; }
                if (!string.IsNullOrEmpty(Nif)) { num++; }
                if (!string.IsNullOrEmpty(Email)) { num++; }
                if (IdProvincia > 0) { num++; }
                if (IdPoblacio > 0) { num++; }
                if (Interessos != null && Interessos.Length > 0) { num++; }

                return num;
            }
        }
    }
}
