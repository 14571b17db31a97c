/*
 * Declares user account operations: credential checks, search, saving with an updatePassword flag,
 * loading by id or username, bulk deletion by id array, existence checks by username or NIF,
 * password changes, and per-user lookups of purchased offers and categories.
 */
using System.Collections.Generic;
using Pritebex.Common.Infrastructure.Manager;
using Pritebex.Common.Models.Users;
using Pritebex.Common.Models.Common;
using Pritebex.Common.Models.Profile;

namespace Pritebex.Common.Interfaces.Manager
{
    public interface IUsuariManager : IBaseManager
    {
        bool ValidateUser(string username, string password);
        IList<ItemLlistaUsuaris> ConsultarUsuaris(ParamsSearchUsuaris parametres);
        int GuardarUsuari(DetallUsuari usuari, bool updatePassword);
        DetallUsuari GetDetallUsuariById(int idUsuari);
        DetallUsuari GetDetallUsuariByUserName(string userName);
        void EsborrarUsuaris(int[] idUsuaris);
        bool ExisteixUsuariByUserName(string userName);
        bool ExisteixUsuariByNIF(string nif);
        /// <summary>
        /// Both password changes return bool and take the new password twice, the second time as a
        /// confirmation; this one checks the old password, the next one a security answer.
        /// </summary>
        bool CanviarContrasenya(string userName, string oldPassword, string newPassword, string newPasswordConfirm);
        bool CanviarContrasenyaPreguntaSeguretat(string userName, string respostaSeguretat, string newPassword, string newPasswordConfirm);
        bool OfertaCompradaPerUsuari(int idOferta, int idUsuari);
        IList<string> GetAllEmailsFromUsers();
        IList<ItemLlistaCategories> GetCategoriesUsuari(int idUsuari);
    }
}
