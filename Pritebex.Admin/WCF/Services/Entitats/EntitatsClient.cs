namespace Pritebex.Admin.WCF.Services.Entitats {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DetallEmpresa", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Empresa")]
    [System.SerializableAttribute()]
    public class DetallEmpresa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdrecaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Pritebex.Admin.WCF.Services.Entitats.ItemOfertesEmpresa[] OfertesField;
        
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
        public string Adreca {
            get {
                return this.AdrecaField;
            }
            set {
                if ((object.ReferenceEquals(this.AdrecaField, value) != true)) {
                    this.AdrecaField = value;
                    this.RaisePropertyChanged("Adreca");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cif {
            get {
                return this.CifField;
            }
            set {
                if ((object.ReferenceEquals(this.CifField, value) != true)) {
                    this.CifField = value;
                    this.RaisePropertyChanged("Cif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Contactes {
            get {
                return this.ContactesField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactesField, value) != true)) {
                    this.ContactesField = value;
                    this.RaisePropertyChanged("Contactes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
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
        public string Nom {
            get {
                return this.NomField;
            }
            set {
                if ((object.ReferenceEquals(this.NomField, value) != true)) {
                    this.NomField = value;
                    this.RaisePropertyChanged("Nom");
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
        public Pritebex.Admin.WCF.Services.Entitats.ItemOfertesEmpresa[] Ofertes {
            get {
                return this.OfertesField;
            }
            set {
                if ((object.ReferenceEquals(this.OfertesField, value) != true)) {
                    this.OfertesField = value;
                    this.RaisePropertyChanged("Ofertes");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemOfertesEmpresa", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Empresa")]
    [System.SerializableAttribute()]
    public class ItemOfertesEmpresa : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataFiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataIniciField;
        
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParamsSearchEmpreses", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Empresa")]
    [System.SerializableAttribute()]
    public class ParamsSearchEmpreses : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomField;
        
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
        public string Cif {
            get {
                return this.CifField;
            }
            set {
                if ((object.ReferenceEquals(this.CifField, value) != true)) {
                    this.CifField = value;
                    this.RaisePropertyChanged("Cif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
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
        public string Nom {
            get {
                return this.NomField;
            }
            set {
                if ((object.ReferenceEquals(this.NomField, value) != true)) {
                    this.NomField = value;
                    this.RaisePropertyChanged("Nom");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemLlistaEmpreses", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Empresa")]
    [System.SerializableAttribute()]
    public class ItemLlistaEmpreses : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomProvinciaField;
        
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
        public string Cif {
            get {
                return this.CifField;
            }
            set {
                if ((object.ReferenceEquals(this.CifField, value) != true)) {
                    this.CifField = value;
                    this.RaisePropertyChanged("Cif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMail {
            get {
                return this.EMailField;
            }
            set {
                if ((object.ReferenceEquals(this.EMailField, value) != true)) {
                    this.EMailField = value;
                    this.RaisePropertyChanged("EMail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nom {
            get {
                return this.NomField;
            }
            set {
                if ((object.ReferenceEquals(this.NomField, value) != true)) {
                    this.NomField = value;
                    this.RaisePropertyChanged("Nom");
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
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace Pritebex.Admin.WCF.Services.Entitats {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EntitatsClient : System.ServiceModel.ClientBase<Pritebex.Admin.WCF.Services.Entitats.IEntitats>, Pritebex.Admin.WCF.Services.Entitats.IEntitats {
        
        public EntitatsClient() {
        }
        
        public EntitatsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EntitatsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EntitatsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EntitatsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GuardarEntitat(Pritebex.Admin.WCF.Services.Entitats.DetallEmpresa empresa) {
            return base.Channel.GuardarEntitat(empresa);
        }
        
        public Pritebex.Admin.WCF.Services.Entitats.ItemLlistaEmpreses[] ConsultarEntitats(Pritebex.Admin.WCF.Services.Entitats.ParamsSearchEmpreses parametres) {
            return base.Channel.ConsultarEntitats(parametres);
        }
        
        public Pritebex.Admin.WCF.Services.Entitats.DetallEmpresa GetDetallEmpresa(int idEmpresa) {
            return base.Channel.GetDetallEmpresa(idEmpresa);
        }
        
        public void EsborrarEmpreses(int[] idEmpreses) {
            base.Channel.EsborrarEmpreses(idEmpreses);
        }
    }
}
