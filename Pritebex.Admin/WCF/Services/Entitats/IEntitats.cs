namespace Pritebex.Admin.WCF.Services.Entitats {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCF.Services.Entitats.IEntitats")]
    public interface IEntitats {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEntitats/GuardarEntitat", ReplyAction="http://tempuri.org/IEntitats/GuardarEntitatResponse")]
        int GuardarEntitat(DetallEmpresa empresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEntitats/ConsultarEntitats", ReplyAction="http://tempuri.org/IEntitats/ConsultarEntitatsResponse")]
        ItemLlistaEmpreses[] ConsultarEntitats(ParamsSearchEmpreses parametres);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEntitats/GetDetallEmpresa", ReplyAction="http://tempuri.org/IEntitats/GetDetallEmpresaResponse")]
        DetallEmpresa GetDetallEmpresa(int idEmpresa);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEntitats/EsborrarEmpreses", ReplyAction="http://tempuri.org/IEntitats/EsborrarEmpresesResponse")]
        void EsborrarEmpreses(int[] idEmpreses);
    }
}
