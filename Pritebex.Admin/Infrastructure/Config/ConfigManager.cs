using System;

namespace Pritebex.Admin.Infrastructure.Config
{
    /// <summary>
    /// Builds every service address from the configured base address, which must be an absolute URI
    /// or the endpoint getters throw.
    /// </summary>
    public static class ConfigManager
    {
        public static string CurrentLoginUser { get; private set; }

        /// <summary>
        /// Kept in memory only; SetCurrentLogin saves the user name to settings but never the
        /// password.
        /// </summary>
        public static string CurrentLoginPassword { get; private set; }

        public static string GetBaseAddress()
        {
            return AdminSettings.Default.BaseAddress;
        }

        public static string GetLastUserName()
        {
            return AdminSettings.Default.LastUser;
        }

        /// <summary>
        /// Each getter rebuilds the address from the base address on every call instead of reading
        /// the stored endpoint settings.
        /// </summary>
        public static string GetEndpointEntitats()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), "/Services/Entitats.svc/Entitats");
        }

        public static string GetEndpointCompres()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), "/Services/Compres.svc/Compres");
        }

        public static string GetEndpointEmail()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), "/Services/EMail.svc/EMail");
        }

        public static string GetEndpointOfertes()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), "/Services/Ofertes.svc/Ofertes");
        }

        public static string GetEndpointTaulesBase()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), "/Services/TaulesBase.svc/TaulesBase");
        }

        public static string GetEndpointUsuaris()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), "/Services/Usuaris.svc/Usuaris");
        }

        public static string GetEndpointEstadistiques()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), "/Services/Estadistiques.svc/Estadistiques");
        }

        public static void SetCurrentLogin(string username, string password)
        {
            // If Save throws, the in-memory login stays unchanged.
            AdminSettings.Default.LastUser = username;

            AdminSettings.Default.Save();

            CurrentLoginUser = username;
            CurrentLoginPassword = password;
        }

        public static void UpdateEndpointsAddress(string newBaseAddress)
        {
            // Ordinal, case-sensitive comparison; an unchanged address skips the rewrite and the
            // save.
            if (GetBaseAddress().Equals(newBaseAddress)) return;

            // Si la BaseAddress es canvia actualitzar l'adreça dels endpoints

            var baseUri = new Uri(newBaseAddress);

            AdminSettings.Default.BaseAddress = newBaseAddress;

            AdminSettings.Default.EndpointCompres = GetEndpoint(baseUri, "/Services/Compres.svc/Compres");
            AdminSettings.Default.EndpointEmail = GetEndpoint(baseUri, "/Services/EMail.svc/EMail");
            AdminSettings.Default.EndpointEntitats = GetEndpoint(baseUri, "/Services/Entitats.svc/Entitats");
            AdminSettings.Default.EndpointEstadistiques = GetEndpoint(baseUri, "/Services/Estadistiques.svc/Estadistiques");
            AdminSettings.Default.EndpointOfertes = GetEndpoint(baseUri, "/Services/Ofertes.svc/Ofertes");
            AdminSettings.Default.EndpointTaulesBase = GetEndpoint(baseUri, "/Services/TaulesBase.svc/TaulesBase");
            AdminSettings.Default.EndpointUsuaris = GetEndpoint(baseUri, "/Services/Usuaris.svc/Usuaris");

            AdminSettings.Default.Save();
        }

        internal static string GetEndpoint(Uri baseUri, string servicePath)
        {
            // The base path loses its trailing slash, since servicePath starts with one.
            var endPoint = string.Format("{0}://{1}{2}{3}", 
                                         baseUri.Scheme, baseUri.Authority, baseUri.LocalPath.TrimEnd('/'), servicePath);

            return new Uri(endPoint).ToString();
        }
    }
}
