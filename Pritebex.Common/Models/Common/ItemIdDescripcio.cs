namespace Pritebex.Common.Models.Common
{
    /// <summary>
    /// Model que representa un item de clau (Id)  valor (Descripcio)
    /// </summary>
    public class ItemIdDescripcio
    {
        /// <summary>
        /// Identificador de l'item
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Valor de la descripcio de l'item
        /// </summary>
        public string Descripcio { get; set; }

        /// <summary>
        /// Constructor buit de la classe
        /// </summary>
        public ItemIdDescripcio()
        {
        }

        /// <summary>
        /// Constructor amb parametres
        /// </summary>
        /// <param name="id"></param>
        /// <param name="descripcio"></param>
        public ItemIdDescripcio(int id, string descripcio)
        {
            // Stores the id and description as given; neither is checked.
            Id = id;
            Descripcio = descripcio;
        }
    }
}
