namespace Pritebex.Admin.WCF.Services.Ofertes {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DetallOfertaWcf", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Oferta")]
    public class DetallOfertaWcf : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal BeneficiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DadesAddicionalsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DadesLocalitzacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DadesResumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataFiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataIniciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescCategoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescripcioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdCategoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdOfertaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ImatgeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal NotaMitjaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumCompresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumVisitesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuBaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuVendaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitolField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Benefici {
            get {
                return this.BeneficiField;
            }
            set {
                if ((this.BeneficiField.Equals(value) != true)) {
                    this.BeneficiField = value;
                    this.RaisePropertyChanged("Benefici");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DadesAddicionals {
            get {
                return this.DadesAddicionalsField;
            }
            set {
                if ((object.ReferenceEquals(this.DadesAddicionalsField, value) != true)) {
                    this.DadesAddicionalsField = value;
                    this.RaisePropertyChanged("DadesAddicionals");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DadesLocalitzacio {
            get {
                return this.DadesLocalitzacioField;
            }
            set {
                if ((object.ReferenceEquals(this.DadesLocalitzacioField, value) != true)) {
                    this.DadesLocalitzacioField = value;
                    this.RaisePropertyChanged("DadesLocalitzacio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DadesResum {
            get {
                return this.DadesResumField;
            }
            set {
                if ((object.ReferenceEquals(this.DadesResumField, value) != true)) {
                    this.DadesResumField = value;
                    this.RaisePropertyChanged("DadesResum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataFi {
            get {
                return this.DataFiField;
            }
            set {
                if ((this.DataFiField.Equals(value) != true)) {
                    this.DataFiField = value;
                    this.RaisePropertyChanged("DataFi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInici {
            get {
                return this.DataIniciField;
            }
            set {
                if ((this.DataIniciField.Equals(value) != true)) {
                    this.DataIniciField = value;
                    this.RaisePropertyChanged("DataInici");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DescCategoria {
            get {
                return this.DescCategoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.DescCategoriaField, value) != true)) {
                    this.DescCategoriaField = value;
                    this.RaisePropertyChanged("DescCategoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcio {
            get {
                return this.DescripcioField;
            }
            set {
                if ((object.ReferenceEquals(this.DescripcioField, value) != true)) {
                    this.DescripcioField = value;
                    this.RaisePropertyChanged("Descripcio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCategoria {
            get {
                return this.IdCategoriaField;
            }
            set {
                if ((this.IdCategoriaField.Equals(value) != true)) {
                    this.IdCategoriaField = value;
                    this.RaisePropertyChanged("IdCategoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEmpresa {
            get {
                return this.IdEmpresaField;
            }
            set {
                if ((this.IdEmpresaField.Equals(value) != true)) {
                    this.IdEmpresaField = value;
                    this.RaisePropertyChanged("IdEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdOferta {
            get {
                return this.IdOfertaField;
            }
            set {
                if ((this.IdOfertaField.Equals(value) != true)) {
                    this.IdOfertaField = value;
                    this.RaisePropertyChanged("IdOferta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdPoblacio {
            get {
                return this.IdPoblacioField;
            }
            set {
                if ((this.IdPoblacioField.Equals(value) != true)) {
                    this.IdPoblacioField = value;
                    this.RaisePropertyChanged("IdPoblacio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdProvincia {
            get {
                return this.IdProvinciaField;
            }
            set {
                if ((this.IdProvinciaField.Equals(value) != true)) {
                    this.IdProvinciaField = value;
                    this.RaisePropertyChanged("IdProvincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Imatge {
            get {
                return this.ImatgeField;
            }
            set {
                if ((object.ReferenceEquals(this.ImatgeField, value) != true)) {
                    this.ImatgeField = value;
                    this.RaisePropertyChanged("Imatge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomEmpresa {
            get {
                return this.NomEmpresaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomEmpresaField, value) != true)) {
                    this.NomEmpresaField = value;
                    this.RaisePropertyChanged("NomEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomPoblacio {
            get {
                return this.NomPoblacioField;
            }
            set {
                if ((object.ReferenceEquals(this.NomPoblacioField, value) != true)) {
                    this.NomPoblacioField = value;
                    this.RaisePropertyChanged("NomPoblacio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomProvincia {
            get {
                return this.NomProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomProvinciaField, value) != true)) {
                    this.NomProvinciaField = value;
                    this.RaisePropertyChanged("NomProvincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal NotaMitja {
            get {
                return this.NotaMitjaField;
            }
            set {
                if ((this.NotaMitjaField.Equals(value) != true)) {
                    this.NotaMitjaField = value;
                    this.RaisePropertyChanged("NotaMitja");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumCompres {
            get {
                return this.NumCompresField;
            }
            set {
                if ((this.NumCompresField.Equals(value) != true)) {
                    this.NumCompresField = value;
                    this.RaisePropertyChanged("NumCompres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumVisites {
            get {
                return this.NumVisitesField;
            }
            set {
                if ((this.NumVisitesField.Equals(value) != true)) {
                    this.NumVisitesField = value;
                    this.RaisePropertyChanged("NumVisites");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuBase {
            get {
                return this.PreuBaseField;
            }
            set {
                if ((this.PreuBaseField.Equals(value) != true)) {
                    this.PreuBaseField = value;
                    this.RaisePropertyChanged("PreuBase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuVenda {
            get {
                return this.PreuVendaField;
            }
            set {
                if ((this.PreuVendaField.Equals(value) != true)) {
                    this.PreuVendaField = value;
                    this.RaisePropertyChanged("PreuVenda");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titol {
            get {
                return this.TitolField;
            }
            set {
                if ((object.ReferenceEquals(this.TitolField, value) != true)) {
                    this.TitolField = value;
                    this.RaisePropertyChanged("Titol");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParamsSearchOfertes", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Oferta")]
    public class ParamsSearchOfertes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataFiDesDeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataFiFinsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataIniciDesDeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataIniciFinsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdOrdenacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuBaseFiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuBaseInitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuVendaFiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuVendaInitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] idCategoriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idProvinciaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataFiDesDe {
            get {
                return this.DataFiDesDeField;
            }
            set {
                if ((this.DataFiDesDeField.Equals(value) != true)) {
                    this.DataFiDesDeField = value;
                    this.RaisePropertyChanged("DataFiDesDe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataFiFins {
            get {
                return this.DataFiFinsField;
            }
            set {
                if ((this.DataFiFinsField.Equals(value) != true)) {
                    this.DataFiFinsField = value;
                    this.RaisePropertyChanged("DataFiFins");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataIniciDesDe {
            get {
                return this.DataIniciDesDeField;
            }
            set {
                if ((this.DataIniciDesDeField.Equals(value) != true)) {
                    this.DataIniciDesDeField = value;
                    this.RaisePropertyChanged("DataIniciDesDe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataIniciFins {
            get {
                return this.DataIniciFinsField;
            }
            set {
                if ((this.DataIniciFinsField.Equals(value) != true)) {
                    this.DataIniciFinsField = value;
                    this.RaisePropertyChanged("DataIniciFins");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEmpresa {
            get {
                return this.IdEmpresaField;
            }
            set {
                if ((this.IdEmpresaField.Equals(value) != true)) {
                    this.IdEmpresaField = value;
                    this.RaisePropertyChanged("IdEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdOrdenacio {
            get {
                return this.IdOrdenacioField;
            }
            set {
                if ((this.IdOrdenacioField.Equals(value) != true)) {
                    this.IdOrdenacioField = value;
                    this.RaisePropertyChanged("IdOrdenacio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuBaseFi {
            get {
                return this.PreuBaseFiField;
            }
            set {
                if ((this.PreuBaseFiField.Equals(value) != true)) {
                    this.PreuBaseFiField = value;
                    this.RaisePropertyChanged("PreuBaseFi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuBaseInit {
            get {
                return this.PreuBaseInitField;
            }
            set {
                if ((this.PreuBaseInitField.Equals(value) != true)) {
                    this.PreuBaseInitField = value;
                    this.RaisePropertyChanged("PreuBaseInit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuVendaFi {
            get {
                return this.PreuVendaFiField;
            }
            set {
                if ((this.PreuVendaFiField.Equals(value) != true)) {
                    this.PreuVendaFiField = value;
                    this.RaisePropertyChanged("PreuVendaFi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuVendaInit {
            get {
                return this.PreuVendaInitField;
            }
            set {
                if ((this.PreuVendaInitField.Equals(value) != true)) {
                    this.PreuVendaInitField = value;
                    this.RaisePropertyChanged("PreuVendaInit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titol {
            get {
                return this.TitolField;
            }
            set {
                if ((object.ReferenceEquals(this.TitolField, value) != true)) {
                    this.TitolField = value;
                    this.RaisePropertyChanged("Titol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] idCategories {
            get {
                return this.idCategoriesField;
            }
            set {
                if ((object.ReferenceEquals(this.idCategoriesField, value) != true)) {
                    this.idCategoriesField = value;
                    this.RaisePropertyChanged("idCategories");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idPoblacio {
            get {
                return this.idPoblacioField;
            }
            set {
                if ((this.idPoblacioField.Equals(value) != true)) {
                    this.idPoblacioField = value;
                    this.RaisePropertyChanged("idPoblacio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int idProvincia {
            get {
                return this.idProvinciaField;
            }
            set {
                if ((this.idProvinciaField.Equals(value) != true)) {
                    this.idProvinciaField = value;
                    this.RaisePropertyChanged("idProvincia");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemLlistaOfertes", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Oferta")]
    public class ItemLlistaOfertes : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataFiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataIniciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdOfertaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomCategoriaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuBaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuVendaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitolField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataFi {
            get {
                return this.DataFiField;
            }
            set {
                if ((this.DataFiField.Equals(value) != true)) {
                    this.DataFiField = value;
                    this.RaisePropertyChanged("DataFi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataInici {
            get {
                return this.DataIniciField;
            }
            set {
                if ((this.DataIniciField.Equals(value) != true)) {
                    this.DataIniciField = value;
                    this.RaisePropertyChanged("DataInici");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdOferta {
            get {
                return this.IdOfertaField;
            }
            set {
                if ((this.IdOfertaField.Equals(value) != true)) {
                    this.IdOfertaField = value;
                    this.RaisePropertyChanged("IdOferta");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomCategoria {
            get {
                return this.NomCategoriaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomCategoriaField, value) != true)) {
                    this.NomCategoriaField = value;
                    this.RaisePropertyChanged("NomCategoria");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomEmpresa {
            get {
                return this.NomEmpresaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomEmpresaField, value) != true)) {
                    this.NomEmpresaField = value;
                    this.RaisePropertyChanged("NomEmpresa");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomPoblacio {
            get {
                return this.NomPoblacioField;
            }
            set {
                if ((object.ReferenceEquals(this.NomPoblacioField, value) != true)) {
                    this.NomPoblacioField = value;
                    this.RaisePropertyChanged("NomPoblacio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomProvincia {
            get {
                return this.NomProvinciaField;
            }
            set {
                if ((object.ReferenceEquals(this.NomProvinciaField, value) != true)) {
                    this.NomProvinciaField = value;
                    this.RaisePropertyChanged("NomProvincia");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuBase {
            get {
                return this.PreuBaseField;
            }
            set {
                if ((this.PreuBaseField.Equals(value) != true)) {
                    this.PreuBaseField = value;
                    this.RaisePropertyChanged("PreuBase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuVenda {
            get {
                return this.PreuVendaField;
            }
            set {
                if ((this.PreuVendaField.Equals(value) != true)) {
                    this.PreuVendaField = value;
                    this.RaisePropertyChanged("PreuVenda");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Titol {
            get {
                return this.TitolField;
            }
            set {
                if ((object.ReferenceEquals(this.TitolField, value) != true)) {
                    this.TitolField = value;
                    this.RaisePropertyChanged("Titol");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
namespace Pritebex.Admin.WCF.Services.Ofertes {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class OfertesClient : System.ServiceModel.ClientBase<Pritebex.Admin.WCF.Services.Ofertes.IOfertes>, Pritebex.Admin.WCF.Services.Ofertes.IOfertes {
        
        public OfertesClient() {
        }
        
        public OfertesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OfertesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OfertesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OfertesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GuardarOfertaFromWCF(Pritebex.Admin.WCF.Services.Ofertes.DetallOfertaWcf oferta) {
            return base.Channel.GuardarOfertaFromWCF(oferta);
        }
        
        public Pritebex.Admin.WCF.Services.Ofertes.ItemLlistaOfertes[] ConsultarOfertes(Pritebex.Admin.WCF.Services.Ofertes.ParamsSearchOfertes parametres) {
            return base.Channel.ConsultarOfertes(parametres);
        }
        
        public Pritebex.Admin.WCF.Services.Ofertes.DetallOfertaWcf GetDetallOfertaForWCF(int idOferta, bool carregarImatge) {
            return base.Channel.GetDetallOfertaForWCF(idOferta, carregarImatge);
        }
        
        public void EsborrarOfertes(int[] idOfertes) {
            base.Channel.EsborrarOfertes(idOfertes);
        }
    }
}
