using System;
using System.Security.Cryptography;
using System.Text;

namespace Pritebex.Common.Utils
{
    /// <summary>
    /// Xifrat de les contrasenyes dels usuaris: només es guarda una clau derivada de la contrasenya,
    /// amb el nom de l'usuari com a sal
    /// </summary>
    public static class CryptoUtils
    {
        private const int ITERACIONS = 10000;

        /// <summary>
        /// Obté el valor que es guarda a la base de dades per a la contrasenya de l'usuari
        /// </summary>
        public static string EncryptPassword(string usuari, string password)
        {
            byte[] sal;
            using (SHA256 sha = SHA256.Create())
            {
                sal = sha.ComputeHash(Encoding.UTF8.GetBytes(usuari ?? string.Empty));
            }
            using (Rfc2898DeriveBytes clau = new Rfc2898DeriveBytes(password, sal, ITERACIONS))
            {
                return Convert.ToBase64String(clau.GetBytes(32));
            }
        }

        /// <summary>
        /// Retorna la contrasenya si correspon al valor guardat, o una cadena buida si no hi correspon
        /// </summary>
        public static string DecryptPassword(string usuari, string passwordGuardat, string password)
        {
            if (string.IsNullOrEmpty(password) || string.IsNullOrEmpty(passwordGuardat))
            {
                return string.Empty;
            }
            return EncryptPassword(usuari, password).Equals(passwordGuardat) ? password : string.Empty;
        }
    }
}
