namespace Pritebex.Admin.WCF.Services.TaulesBase {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCF.Services.TaulesBase.ITaulesBase")]
    public interface ITaulesBase {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaulesBase/GetLlistaProvincies", ReplyAction="http://tempuri.org/ITaulesBase/GetLlistaProvinciesResponse")]
        ItemIdDescripcio[] GetLlistaProvincies();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaulesBase/GetLlistaPoblacionsByProvincia", ReplyAction="http://tempuri.org/ITaulesBase/GetLlistaPoblacionsByProvinciaResponse")]
        ItemIdDescripcio[] GetLlistaPoblacionsByProvincia(int idProvincia);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaulesBase/GetLlistaCategories", ReplyAction="http://tempuri.org/ITaulesBase/GetLlistaCategoriesResponse")]
        ItemIdDescripcio[] GetLlistaCategories();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaulesBase/GetAllParametres", ReplyAction="http://tempuri.org/ITaulesBase/GetAllParametresResponse")]
        ParametreModel[] GetAllParametres();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITaulesBase/UpdateParamValue", ReplyAction="http://tempuri.org/ITaulesBase/UpdateParamValueResponse")]
        void UpdateParamValue(int idParametre, string nouValor);
    }
}
