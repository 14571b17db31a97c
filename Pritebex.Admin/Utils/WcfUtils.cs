namespace Pritebex.Admin.Utils
{
    using Pritebex.Admin.Forms.Admin;
    using Pritebex.Admin.Infrastructure.Factory;
    using Pritebex.Admin.Resources;
    using Pritebex.Admin.WCF.Services.Entitats;
    using Pritebex.Admin.WCF.Services.TaulesBase;
    using System;
    using System.ServiceModel;

    /// <summary>
    /// Loads lookup tables from the remote service; on failure it shows an error and returns an
    /// empty array, never null from the catch.
    /// </summary>
    public static class WcfUtils
    {
        //TAULES BASE
        public static ItemIdDescripcio[] GetProvincies()
        {
            TaulesBaseClient client = null;
            ItemIdDescripcio[] items = null;

            // Only FaultException is caught here, so communication or timeout errors propagate to
            // the caller, unlike the other two loaders.
            try
            {
                client = WcfFactory.GetTaulesBaseClient();
                items = client.GetLlistaProvincies();

            }
            catch (FaultException ex)
            {
                FormUtils.MissatgeError(CommonResources.ErrorsCarregaProvincies + "\n" + ex.Message);
                // Returning an empty array lets callers bind a list without a null check.
                return new ItemIdDescripcio[0];
            }
            finally
            {
                // Closed even after a failure; client stays null if the factory itself threw.
                Tancar(client);
            }

            return items;
        }

        /// <summary>
        /// Catches every exception, so a failed load always yields an empty array with a message.
        /// </summary>
        public static ItemIdDescripcio[] GetPoblacionsByIdProvincia(int idProvincia)
        {
            TaulesBaseClient client = null;
            ItemIdDescripcio[] items = null;

            try
            {
                client = WcfFactory.GetTaulesBaseClient();
                items = client.GetLlistaPoblacionsByProvincia(idProvincia);

            }
            catch (Exception ex)
            {
                FormUtils.MissatgeError(CommonResources.ErrorsCarregaPoblacions + "\n" + ex.Message);
                return new ItemIdDescripcio[0];
            }
            finally
            {
                Tancar(client);
            }

            return items;
        }

        /// <summary>
        /// Same pattern as the towns loader, with the categories error message.
        /// </summary>
        public static ItemIdDescripcio[] GetCategories()
        {
            TaulesBaseClient client = null;
            ItemIdDescripcio[] items = null;

            try
            {
                client = WcfFactory.GetTaulesBaseClient();
                items = client.GetLlistaCategories();

            }
            catch (Exception ex)
            {
                FormUtils.MissatgeError(CommonResources.ErrorCarregaCategories + "\n" + ex.Message);
                return new ItemIdDescripcio[0];
            }
            finally
            {
                Tancar(client);
            }

            return items;
        }

        /// <summary>
        /// Empreses que troba la cerca d'entitats pel nom indicat (buit si no n'hi ha o si la cerca falla)
        /// </summary>
        public static ItemLlistaEmpreses[] GetEmpreses(string nom)
        {
            ItemLlistaEmpreses[] items = new ItemLlistaEmpreses[0];
            Crida(WcfFactory.GetEntitatsClient, c => items = c.ConsultarEntitats(new ParamsSearchEmpreses { Nom = nom }), CommonResources.ErrorsCarregar);
            return items;
        }

        /// <summary>
        /// Fa una crida al servei amb un client nou, que es tanca després. Un error del servei es mostra amb el seu
        /// missatge i qualsevol altre error amb el missatge indicat.
        /// </summary>
        /// <returns>TRUE si la crida ha acabat bé</returns>
        public static bool Crida<TClient>(Func<TClient> nouClient, Action<TClient> crida, string missatgeError) where TClient : class, ICommunicationObject
        {
            TClient client = null;
            try
            {
                client = nouClient();
                crida(client);
                return true;
            }
            catch (FaultException ex)
            {
                FormUtils.MissatgeError(ex.Message);
            }
            catch (Exception ex)
            {
                FormUtils.MissatgeError(missatgeError + "\n" + ex.Message);
            }
            finally
            {
                Tancar(client);
            }
            return false;
        }

        /// <summary>
        /// Tanca el client: un canal fallat s'avorta, perquè Close hi llançaria una excepció (res si és null)
        /// </summary>
        private static void Tancar(ICommunicationObject client)
        {
            if (client != null && client.State == CommunicationState.Faulted)
            {
                client.Abort();
            }
            else if (client != null)
            {
                client.Close();
            }
        }
    }
}
