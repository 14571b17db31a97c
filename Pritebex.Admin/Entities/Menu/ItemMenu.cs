/*
 * Holds the image, title, tag and separator flag of one menu entry, set through a constructor or
 * the settable properties.
 */
namespace Pritebex.Admin.Entities.Menu
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Classe que representa un item d'un menú
    /// </summary>
    public class ItemMenu
    {
        public Image Imatge { get; set; }
        public string Titol { get; set; }
        public string Tag { get; set; }
        /// <summary>
        /// Stays false unless the four-argument constructor or a later assignment sets it.
        /// </summary>
        public bool IsSeparador { get; set; }

        public ItemMenu(Image imatge, string titol, string tag)
        {
            Imatge = imatge;
            Titol = titol;
            Tag = tag;
        }

        /// <summary>
        /// Runs the three-argument constructor first, then sets the separator flag.
        /// </summary>
        public ItemMenu(Image imatge, string titol, string tag, bool isSeparador) : this(imatge, titol, tag)
        {
            IsSeparador = isSeparador;
        }

        public ItemMenu()
        {
        }
    }
}
