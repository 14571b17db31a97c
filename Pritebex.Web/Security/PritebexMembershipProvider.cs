/*
 * Connects ASP.NET membership to the portal's user manager. ValidateUser and the four-argument
 * ChangePassword each fetch IUsuariManager from ManagerFactory on every call and pass the
 * arguments straight through, so the credential rules live in the manager, not here. Every other
 * provider member either throws NotSupportedException or, for ApplicationName, returns a fixed
 * name.
 */
using System;
using System.Web.Security;
using Pritebex.Common.Exceptions;
using Pritebex.Common.Interfaces.Manager;
using Pritebex.Manager.Infrastructure.Factory;

namespace Pritebex.Web.Security
{
    /// <summary>
    /// Proveïdor de membres del portal: valida i canvia la contrasenya amb el manager d'usuaris.
    /// La resta de membres no es fan servir.
    /// </summary>
    public class PritebexMembershipProvider : MembershipProvider
    {
        /// <summary>
        /// Membership.ValidateUser in the account controller ends up here; true means the manager
        /// accepted the name and password, and this class does no lockout or attempt counting.
        /// </summary>
        public override bool ValidateUser(string username, string password)
        {
            return ManagerFactory.GetManager<IUsuariManager>().ValidateUser(username, password);
        }

        /// <summary>
        /// Canvia la contrasenya; un error de negoci arriba com a PritebexMembershipException amb el seu missatge
        /// </summary>
        public bool ChangePassword(string username, string oldPassword, string newPassword, string confirmPassword)
        {
            // This overload is not an override, so it is reachable only through a reference typed
            // as PritebexMembershipProvider, not through Membership.Provider; the base
            // three-argument ChangePassword throws instead.
            try
            {
                return ManagerFactory.GetManager<IUsuariManager>().CanviarContrasenya(username, oldPassword, newPassword, confirmPassword);
            }
            catch (PritebexBusinessException ex)
            {
                // Only PritebexBusinessException is wrapped, keeping its message for display and
                // the original as the inner exception; any other exception leaves the method
                // unchanged.
                throw new PritebexMembershipException(ex.Message, ex);
            }
        }

        #region No suportats

        /// <summary>
        /// The setter discards any value, so the application name always reads back as the fixed
        /// string.
        /// </summary>
        public override string ApplicationName { get { return "Pritebex.Web"; } set { } }
        /// <summary>
        /// Reading any of these settings throws instead of returning a default, so code that
        /// queries the provider's password policy fails rather than seeing values that don't apply.
        /// </summary>
        public override bool EnablePasswordReset => throw new NotSupportedException();
        public override bool EnablePasswordRetrieval => throw new NotSupportedException();
        public override int MaxInvalidPasswordAttempts => throw new NotSupportedException();
        public override int MinRequiredNonAlphanumericCharacters => throw new NotSupportedException();
        public override int MinRequiredPasswordLength => throw new NotSupportedException();
        public override int PasswordAttemptWindow => throw new NotSupportedException();
        public override MembershipPasswordFormat PasswordFormat => throw new NotSupportedException();
        public override string PasswordStrengthRegularExpression => throw new NotSupportedException();
        public override bool RequiresQuestionAndAnswer => throw new NotSupportedException();
        public override bool RequiresUniqueEmail => throw new NotSupportedException();
        public override bool ChangePassword(string username, string oldPassword, string newPassword) => throw new NotSupportedException();
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer) => throw new NotSupportedException();
        /// <summary>
        /// User creation, lookup, listing, unlocking and reset all throw, so Membership calls such
        /// as GetUser or CreateUser fail with this provider.
        /// </summary>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status) => throw new NotSupportedException();
        public override bool DeleteUser(string username, bool deleteAllRelatedData) => throw new NotSupportedException();
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords) => throw new NotSupportedException();
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords) => throw new NotSupportedException();
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords) => throw new NotSupportedException();
        public override int GetNumberOfUsersOnline() => throw new NotSupportedException();
        public override string GetPassword(string username, string answer) => throw new NotSupportedException();
        public override MembershipUser GetUser(string username, bool userIsOnline) => throw new NotSupportedException();
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline) => throw new NotSupportedException();
        public override string GetUserNameByEmail(string email) => throw new NotSupportedException();
        public override string ResetPassword(string username, string answer) => throw new NotSupportedException();
        public override bool UnlockUser(string userName) => throw new NotSupportedException();
        public override void UpdateUser(MembershipUser user) => throw new NotSupportedException();

        #endregion
    }
}
