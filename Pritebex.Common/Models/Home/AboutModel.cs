/*
 * Carries a single about-us text to the view.
 */
namespace Pritebex.Common.Models.Home
{
    public class AboutModel
    {
        public string TextAboutUs { get; set; }
    }
}
