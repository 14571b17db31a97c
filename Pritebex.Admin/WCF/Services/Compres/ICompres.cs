namespace Pritebex.Admin.WCF.Services.Compres {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCF.Services.Compres.ICompres")]
    public interface ICompres {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICompres/ConsultarCompres", ReplyAction="http://tempuri.org/ICompres/ConsultarCompresResponse")]
        ItemLlistaCompres[] ConsultarCompres(ParamsSearchCompres parametres);
    }
}
