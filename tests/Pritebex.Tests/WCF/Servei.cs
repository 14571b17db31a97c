/*
 * Calls a running service over HTTP. For each call it builds a binding and a channel factory for
 * the contract, runs the given lambda on a new channel, and aborts the factory afterwards.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace Pritebex.Tests.WCF
{
    /// <summary>
    /// Client per HTTP dels serveis WCF en marxa, a l'adreça /Services/X.svc/X que fa servir el programa d'administració
    /// </summary>
    public static class Servei
    {
        public static T Crida<TContracte, T>(Func<TContracte, T> crida)
        {
            // Drops the interface's first letter: ITaulesBase gives TaulesBase and the address
            // {WcfBaseAddress}/Services/TaulesBase.svc/TaulesBase.
            string nom = typeof(TContracte).Name.Substring(1);
            // 10485760 is 10 MiB; WCF's defaults of 65536 bytes per message and 16384 per array
            // would reject the 300000-byte image test.
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = 10485760 };
            binding.ReaderQuotas.MaxArrayLength = 10485760;
            var factory = new ChannelFactory<TContracte>(binding, ConfigurationManager.AppSettings["WcfBaseAddress"] + "/Services/" + nom + ".svc/" + nom);
            try
            {
                return crida(factory.CreateChannel());
            }
            finally
            {
                // The channel is gone after this, so callers must read everything they need inside
                // the lambda, as the tests do with ToArray and Count.
                factory.Abort();
            }
        }

        public static void Crida<TContracte>(Action<TContracte> crida)
        {
            Crida<TContracte, object>(c => { crida(c); return null; });
        }
    }
}
