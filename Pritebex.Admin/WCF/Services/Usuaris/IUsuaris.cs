#pragma warning disable 1591

namespace Pritebex.Admin.WCF.Services.Usuaris {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCF.Services.Usuaris.IUsuaris")]
    public interface IUsuaris {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsuaris/GuardarUsuari", ReplyAction="http://tempuri.org/IUsuaris/GuardarUsuariResponse")]
        int GuardarUsuari(DetallUsuari usuari, bool updatePassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsuaris/ConsultarUsuaris", ReplyAction="http://tempuri.org/IUsuaris/ConsultarUsuarisResponse")]
        ItemLlistaUsuaris[] ConsultarUsuaris(ParamsSearchUsuaris paremetres);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsuaris/GetDetallUsuari", ReplyAction="http://tempuri.org/IUsuaris/GetDetallUsuariResponse")]
        DetallUsuari GetDetallUsuari(int idUsuari);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUsuaris/EsborrarUsuaris", ReplyAction="http://tempuri.org/IUsuaris/EsborrarUsuarisResponse")]
        void EsborrarUsuaris(int[] idUsuaris);
    }
}
#pragma warning restore 1591
