/*
 * Supplies service endpoint URLs built from the base address stored in AdminSettings.Default, and
 * keeps the logged-in credentials in static properties. Each GetEndpoint* getter rebuilds its URL
 * on every call from that base address and one service path through GetEndpoint, so it never reads
 * the stored Endpoint* settings. UpdateEndpointsAddress rewrites the base address and all seven
 * Endpoint* settings and saves them together.
 */
using System;
using Pritebex.Admin.Constants;

namespace Pritebex.Admin.Infrastructure.Config
{
    public static class ConfigManager
    {
        /// <summary>
        /// Null until SetCurrentLogin runs, and only that method sets it or the password.
        /// </summary>
        public static string CurrentLoginUser { get; private set; }

        public static string CurrentLoginPassword { get; private set; }

        public static string GetBaseAddress()
        {
            return AdminSettings.Default.BaseAddress;
        }

        public static string GetLastUserName()
        {
            return AdminSettings.Default.LastUser;
        }

        public static string GetEndpointEntitats()
        {
            // Throws UriFormatException when the stored base address is not an absolute URI, and
            // the same holds for each getter below.
            return GetEndpoint(new Uri(GetBaseAddress()), CommonConstants.SERVICE_PATH_ENTITATS);
        }

        public static string GetEndpointCompres()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), CommonConstants.SERVICE_PATH_COMPRES);
        }

        public static string GetEndpointEmail()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), CommonConstants.SERVICE_PATH_EMAIL);
        }

        public static string GetEndpointOfertes()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), CommonConstants.SERVICE_PATH_OFERTES);
        }

        public static string GetEndpointTaulesBase()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), CommonConstants.SERVICE_PATH_TAULES_BASE);
        }

        public static string GetEndpointUsuaris()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), CommonConstants.SERVICE_PATH_USUARIS);
        }

        public static string GetEndpointEstadistiques()
        {
            return GetEndpoint(new Uri(GetBaseAddress()), CommonConstants.SERVICE_PATH_ESTADISTIQUES);
        }

        public static void SetCurrentLogin(string username, string password)
        {
            AdminSettings.Default.LastUser = username;

            // Saved before the static properties change, so if Save throws they keep their old
            // values.
            AdminSettings.Default.Save();

            CurrentLoginUser = username;
            CurrentLoginPassword = password;
        }

        public static void UpdateEndpointsAddress(string newBaseAddress)
        {
            // The comparison is exact and ordinal, so a differing trailing slash or letter case
            // counts as a change and rewrites every setting.
            if (GetBaseAddress().Equals(newBaseAddress)) return;

            // Si la BaseAddress es canvia actualitzar l'adreça dels endpoints

            var baseUri = new Uri(newBaseAddress);

            // Reached only after the new address has parsed, so an invalid address throws before
            // any setting changes.
            AdminSettings.Default.BaseAddress = newBaseAddress;

            AdminSettings.Default.EndpointCompres = GetEndpoint(baseUri, CommonConstants.SERVICE_PATH_COMPRES);
            AdminSettings.Default.EndpointEmail = GetEndpoint(baseUri, CommonConstants.SERVICE_PATH_EMAIL);
            AdminSettings.Default.EndpointEntitats = GetEndpoint(baseUri, CommonConstants.SERVICE_PATH_ENTITATS);
            AdminSettings.Default.EndpointEstadistiques = GetEndpoint(baseUri, CommonConstants.SERVICE_PATH_ESTADISTIQUES);
            AdminSettings.Default.EndpointOfertes = GetEndpoint(baseUri, CommonConstants.SERVICE_PATH_OFERTES);
            AdminSettings.Default.EndpointTaulesBase = GetEndpoint(baseUri, CommonConstants.SERVICE_PATH_TAULES_BASE);
            AdminSettings.Default.EndpointUsuaris = GetEndpoint(baseUri, CommonConstants.SERVICE_PATH_USUARIS);

            AdminSettings.Default.Save();
        }

        internal static string GetEndpoint(Uri baseUri, string servicePath)
        {
            // The base path loses its trailing slash, since servicePath starts with one.
            var endPoint = string.Format("{0}://{1}{2}{3}", 
                                         baseUri.Scheme, baseUri.Authority, baseUri.LocalPath.TrimEnd('/'), servicePath);

            // Round-tripping through Uri re-escapes the unescaped LocalPath, and throws if the
            // joined text is not a valid URI.
            return new Uri(endPoint).ToString();
        }
    }
}
