using System.ComponentModel.DataAnnotations;
using System.Web.Mvc;
using Pritebex.Common.Resources;

namespace Pritebex.Common.Models.Profile
{
    /// <summary>
    /// Model que representa un item de la llsita fixe de categories
    /// </summary>
    public class ItemLlistaCategories
    {
        /// <summary>
        /// Valor que determina si es una categoria on l'usuari esta subscrit actualment o no
        /// </summary>
        public bool CategoriaActiva { get; set; }

        /// <summary>
        /// IDentificador de la categoria
        /// </summary>
        [HiddenInput(DisplayValue = false)]
        public int IdCategoria { get; set; }

        /// <summary>
        /// Descripcio de la categoria
        /// </summary>
        [HiddenInput(DisplayValue= true)]
        [Display(Name = "Descripcio", ResourceType = typeof(CommonFields))]
        public string Descripcio { get; set; }

        /// <summary>
        /// Constructor amb parametres
        /// </summary>
        /// <param name="categoriaActiva"></param>
        /// <param name="idCategoria"></param>
        /// <param name="descripcio"></param>
        public ItemLlistaCategories(bool categoriaActiva, int idCategoria, string descripcio)
            :this()
        {
            // Chains to the empty constructor, which does nothing, then copies the three values.
            CategoriaActiva = categoriaActiva;
            IdCategoria = idCategoria;
            Descripcio = descripcio;
        }

        /// <summary>
        /// Constructor buit de la classe
        /// </summary>
        public ItemLlistaCategories()
        {
        }
    }
}
