/*
 * Backs the comment pop-up for an offer. IdOferta and Titol carry no validation rules, while
 * Comentari is required and Valoracio must be between 0 and 10.
 */
namespace Pritebex.Common.Models.Browse
{
    using System.ComponentModel.DataAnnotations;
    using Pritebex.Common.Resources;

    public class CommentPopUpModel
    {
        public int IdOferta { get; set; }

        public string Titol { get; set; }

        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "Comentari", ResourceType = typeof(CommonFields))]
        public string Comentari { get; set; }

        /// <summary>
        /// Range is inclusive at both ends, so 0 and 10 pass and 11 or -1 fail with the
        /// ErrorRangValidacio message.
        /// </summary>
        [Range(0, 10, ErrorMessageResourceName = "ErrorRangValidacio", ErrorMessageResourceType = typeof(CommonErrors))]
        [Required(ErrorMessageResourceName = "CampObligatori", ErrorMessageResourceType = typeof(CommonErrors))]
        [Display(Name = "Valoracio", ResourceType = typeof(CommonFields))]
        public virtual short Valoracio { get; set; }
    }
}
