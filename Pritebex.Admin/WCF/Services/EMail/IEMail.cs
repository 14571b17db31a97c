#pragma warning disable 1591

namespace Pritebex.Admin.WCF.Services.EMail {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCF.Services.EMail.IEMail")]
    public interface IEMail {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEMail/EnqueueMail", ReplyAction="http://tempuri.org/IEMail/EnqueueMailResponse")]
        void EnqueueMail(string destinatari, string titol, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEMail/EnqueueMultirecipientMail", ReplyAction="http://tempuri.org/IEMail/EnqueueMultirecipientMailResponse")]
        void EnqueueMultirecipientMail(string[] destinataris, string titol, string message);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEMail/EnqueueGlobalMail", ReplyAction="http://tempuri.org/IEMail/EnqueueGlobalMailResponse")]
        void EnqueueGlobalMail(bool allUsuaris, bool allEmpreses, string titol, string message);
    }
}
#pragma warning restore 1591
