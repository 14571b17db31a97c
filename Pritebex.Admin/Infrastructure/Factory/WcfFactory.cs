/*
 * Builds WCF proxy clients for seven services, each pointed at the address that ConfigManager
 * gives for that service, under an endpoint configuration name from CommonConstants, and carrying
 * the user name and password that ConfigManager currently holds. Every getter creates a new client
 * on each call and keeps no reference to it, so closing it is left to the caller. CheckCredentials
 * ignores the stored login: it builds a short-lived TaulesBase client from a given base URL and
 * credentials, and treats a non-null category list as proof that the login works.
 */
using System;
using Pritebex.Admin.Constants;
using Pritebex.Admin.Infrastructure.Config;
using Pritebex.Admin.WCF.Services.Compres;
using Pritebex.Admin.WCF.Services.EMail;
using Pritebex.Admin.WCF.Services.Entitats;
using Pritebex.Admin.WCF.Services.Estadistiques;
using Pritebex.Admin.WCF.Services.Ofertes;
using Pritebex.Admin.WCF.Services.TaulesBase;
using Pritebex.Admin.WCF.Services.Usuaris;

namespace Pritebex.Admin.Infrastructure.Factory
{
    public static class WcfFactory
    {
        public static EMailClient GetEMailClient()
        {
            // The nested initializer without new sets UserName and Password on the credential
            // objects the client already has, rather than replacing them. The values are read when
            // the getter is called, so a client built before a login change keeps the old
            // credentials.
            return new EMailClient(CommonConstants.ENDPOINT_EMAIL, ConfigManager.GetEndpointEmail())
                {
                    ClientCredentials =
                        {
                            UserName =
                                {
                                    UserName = ConfigManager.CurrentLoginUser,
                                    Password = ConfigManager.CurrentLoginPassword
                                }
                        }
                };
        }

        public static EntitatsClient GetEntitatsClient()
        {
            return new EntitatsClient(CommonConstants.ENDPOINT_ENTITATS, ConfigManager.GetEndpointEntitats())
            {
                ClientCredentials =
                {
                    UserName =
                        {
                            UserName = ConfigManager.CurrentLoginUser,
                            Password = ConfigManager.CurrentLoginPassword
                        }
                }
            };
        }

        public static OfertesClient GetOfertesClient()
        {
            return new OfertesClient(CommonConstants.ENDPOINT_OFERTES, ConfigManager.GetEndpointOfertes())
            {
                ClientCredentials =
                {
                    UserName =
                        {
                            UserName = ConfigManager.CurrentLoginUser,
                            Password = ConfigManager.CurrentLoginPassword
                        }
                }
            };
        }

        /// <summary>
        /// CheckCredentials also uses this endpoint configuration name, but it derives the address
        /// from a caller-supplied base URL instead of from ConfigManager.
        /// </summary>
        public static TaulesBaseClient GetTaulesBaseClient()
        {
            return new TaulesBaseClient(CommonConstants.ENDPOINT_TAULES_BASE, ConfigManager.GetEndpointTaulesBase())
                {
                    ClientCredentials =
                        {
                            UserName =
                                {
                                    UserName = ConfigManager.CurrentLoginUser,
                                    Password = ConfigManager.CurrentLoginPassword
                                }
                        }
                };
        }

        public static UsuarisClient GetUsuarisClient()
        {
            return new UsuarisClient(CommonConstants.ENDPOINT_USUARIS, ConfigManager.GetEndpointUsuaris())
                {
                    ClientCredentials =
                        {
                            UserName =
                                {
                                    UserName = ConfigManager.CurrentLoginUser,
                                    Password = ConfigManager.CurrentLoginPassword
                                }
                        }
                };
        }

        public static CompresClient GetCompresClient()
        {
            return new CompresClient(CommonConstants.ENDPOINT_COMPRES, ConfigManager.GetEndpointCompres())
                {
                    ClientCredentials =
                        {
                            UserName =
                                {
                                    UserName = ConfigManager.CurrentLoginUser,
                                    Password = ConfigManager.CurrentLoginPassword
                                }
                        }
                };
        }

        public static EstadistiquesClient GetEstadistiquesClient()
        {
            return new EstadistiquesClient(CommonConstants.ENDPOINT_ESTADISTIQUES, ConfigManager.GetEndpointEstadistiques())
                {
                    ClientCredentials =
                        {
                            UserName =
                                {
                                    UserName = ConfigManager.CurrentLoginUser,
                                    Password = ConfigManager.CurrentLoginPassword
                                }
                        }
                };
        }

        /// <summary>
        /// Returns true only when a TaulesBase call made with the given credentials returns a
        /// non-null list of categories. A null or malformed baseUrl, a rejected login, an
        /// unreachable host or any other exception all yield false.
        /// </summary>
        public static bool CheckCredentials(string baseUrl, string userName, string password)
        {
            var result = false;
            // This is declared outside the try so the finally block can abort a client that was
            // created before the failure. It stays null if endpoint building throws first.
            TaulesBaseClient wcf = null;

            try
            {
                // The TaulesBase service path is combined with the supplied base URL, so a host
                // can be tested before it becomes the configured one.
                var endpoint = ConfigManager.GetEndpoint(new Uri(baseUrl), CommonConstants.SERVICE_PATH_TAULES_BASE);
                
                wcf = new TaulesBaseClient(CommonConstants.ENDPOINT_TAULES_BASE, endpoint);

                // These are set directly rather than through an initializer, because the values
                // come from the parameters and not from the current login.
                wcf.ClientCredentials.UserName.UserName = userName;
                wcf.ClientCredentials.UserName.Password = password;

                // Any cheap authenticated call would do here. This one is used only to find out
                // whether the server accepts the credentials, and its contents are discarded.
                var llistaCategories = wcf.GetLlistaCategories();

                result = (llistaCategories != null);
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                // The channel is released whatever the outcome; Abort never throws.
                if (wcf != null) wcf.Abort();
            }

            return result;
        }
    }
}
