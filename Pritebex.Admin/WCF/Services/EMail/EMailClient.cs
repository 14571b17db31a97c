/*
 * A proxy for the IEMail service. Each method passes its arguments unchanged over the WCF channel
 * and returns when the call completes, and the constructors only choose how the endpoint is
 * configured.
 */
namespace Pritebex.Admin.WCF.Services.EMail {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EMailClient : System.ServiceModel.ClientBase<IEMail>, IEMail {
        
        public EMailClient() {
        }

        public EMailClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }

        public EMailClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EMailClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }

        public EMailClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Sends one recipient per call. EnqueueMultirecipientMail sends a whole array in a single
        /// call instead.
        /// </summary>
        public void EnqueueMail(string destinatari, string titol, string message) {
            base.Channel.EnqueueMail(destinatari, titol, message);
        }

        public void EnqueueMultirecipientMail(string[] destinataris, string titol, string message) {
            base.Channel.EnqueueMultirecipientMail(destinataris, titol, message);
        }

        /// <summary>
        /// Passes both flags and the text through as given. Which recipients the flags select is
        /// decided by the service.
        /// </summary>
        public void EnqueueGlobalMail(bool allUsuaris, bool allEmpreses, string titol, string message) {
            base.Channel.EnqueueGlobalMail(allUsuaris, allEmpreses, titol, message);
        }
    }
}
