namespace Pritebex.Admin.WCF.Services.Estadistiques {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCF.Services.Estadistiques.IEstadistiques")]
    public interface IEstadistiques {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEstadistiques/GetEstadisticaVendes", ReplyAction="http://tempuri.org/IEstadistiques/GetEstadisticaVendesResponse")]
        ItemDataValor[] GetEstadisticaVendes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEstadistiques/GetEstadisticaBeneficis", ReplyAction="http://tempuri.org/IEstadistiques/GetEstadisticaBeneficisResponse")]
        ItemDataValor[] GetEstadisticaBeneficis();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEstadistiques/GetEstadisticaRegistres", ReplyAction="http://tempuri.org/IEstadistiques/GetEstadisticaRegistresResponse")]
        ItemDataValor[] GetEstadisticaRegistres();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEstadistiques/GetEstadisticaPublicacions", ReplyAction="http://tempuri.org/IEstadistiques/GetEstadisticaPublicacionsResponse")]
        ItemDataValor[] GetEstadisticaPublicacions();
    }
}
