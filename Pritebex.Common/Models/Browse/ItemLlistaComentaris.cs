using System;

namespace Pritebex.Common.Models.Browse
{
    /// <summary>
    /// Model que representa l'item de la llsita de comentaris de l'oferta
    /// </summary>
    public class ItemLlistaComentaris
    {
        /// <summary>
        /// Identificador del comentari
        /// </summary>
        public int IdComentari { get; set; }
        /// <summary>
        /// Nom del propietari del comentari
        /// </summary>
        public string Nom { get; set; }
        /// <summary>
        /// Cognom1 del propietari del comentari
        /// </summary>
        public string Cognom1 { get; set; }
        /// <summary>
        /// Cognom2 del proeitari del comentari
        /// </summary>
        public string Cognom2 { get; set; }
        /// <summary>
        /// Text del comentari
        /// </summary>
        public string Comentari { get; set; }
        /// <summary>
        /// Data d'insercio del comentari
        /// </summary>
        public DateTime DataInsercio { get; set; }
        /// <summary>
        /// Indica si to a true es que l'usuari es certificat
        /// </summary>
        public bool UsuariCertificat { get; set; }
        /// <summary>
        /// Valoracio de l'usuari sobre l'oferta
        /// </summary>
        public short Valoracio { get; set; }

        /// <summary>
        /// Constructor amb parametres
        /// </summary>
        /// <param name="idComentari"></param>
        /// <param name="nom"></param>
        /// <param name="cognom1"></param>
        /// <param name="cognom2"></param>
        /// <param name="comentari"></param>
        /// <param name="dataInsercio"></param>
        /// <param name="usuariCertificat"></param>
        /// <param name="valoracio"></param>
        public ItemLlistaComentaris(
            int idComentari, 
            string nom, 
            string cognom1, 
            string cognom2,
            string comentari, 
            DateTime dataInsercio, 
            bool usuariCertificat,            
            short valoracio)
        {
            // Plain copy of the arguments. Valoracio is a short and its range is not checked here.
            IdComentari = idComentari;
            Nom = nom;
            Cognom1 = cognom1;
            Cognom2 = cognom2;
            Comentari = comentari;
            DataInsercio = dataInsercio;
            UsuariCertificat = usuariCertificat;
            Valoracio = valoracio;
        }

        /// <summary>
        /// The empty constructor leaves the strings null and DataInsercio at DateTime.MinValue.
        /// </summary>
        public ItemLlistaComentaris()
        {
        }
    }
}
