using System.Runtime.Serialization;

namespace Pritebex.Common.Models.Admin
{
    /// <summary>
    /// Model d'un paràmetre de l'aplicació per a la gestió des de l'administració
    /// </summary>
    [DataContract]
    public class ParametreModel
    {
        /// <summary>
        /// Identificador del paràmetre
        /// </summary>
        [DataMember]
        public int Id { get; set; }
        /// <summary>
        /// Codi del paràmetre
        /// </summary>
        [DataMember]
        public string Codi { get; set; }
        /// <summary>
        /// Descripció del paràmetre
        /// </summary>
        [DataMember]
        public string Descripcio { get; set; }
        /// <summary>
        /// Valor del paràmetre
        /// </summary>
        [DataMember]
        public string Valor { get; set; }

        public ParametreModel(int id, string codi, string descripcio, string valor)
        {
            Id = id;
            Codi = codi;
            Descripcio = descripcio;
            Valor = valor;
        }
    }
}
