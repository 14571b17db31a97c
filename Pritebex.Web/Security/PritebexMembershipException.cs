using System;

namespace Pritebex.Web.Security
{
    /// <summary>
    /// Error del proveïdor de membres, amb el missatge de l'error de negoci que el causa
    /// </summary>
    public class PritebexMembershipException : Exception
    {
        public PritebexMembershipException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
