namespace Pritebex.Admin.WCF.Services.Ofertes {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WCF.Services.Ofertes.IOfertes")]
    public interface IOfertes {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfertes/GuardarOfertaFromWCF", ReplyAction="http://tempuri.org/IOfertes/GuardarOfertaFromWCFResponse")]
        int GuardarOfertaFromWCF(DetallOfertaWcf oferta);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfertes/ConsultarOfertes", ReplyAction="http://tempuri.org/IOfertes/ConsultarOfertesResponse")]
        ItemLlistaOfertes[] ConsultarOfertes(ParamsSearchOfertes parametres);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfertes/GetDetallOfertaForWCF", ReplyAction="http://tempuri.org/IOfertes/GetDetallOfertaForWCFResponse")]
        DetallOfertaWcf GetDetallOfertaForWCF(int idOferta, bool carregarImatge);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IOfertes/EsborrarOfertes", ReplyAction="http://tempuri.org/IOfertes/EsborrarOfertesResponse")]
        void EsborrarOfertes(int[] idOfertes);
    }
}
