namespace Pritebex.Admin.WCF.Services.Usuaris {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemLlistaUsuaris", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Users")]
    [System.SerializableAttribute()]
    public partial class ItemLlistaUsuaris : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cognom1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cognom2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdUsuariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NifField;
        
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
        public string Cognom1 {
            get {
                return this.Cognom1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cognom1Field, value) != true)) {
                    this.Cognom1Field = value;
                    this.RaisePropertyChanged("Cognom1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cognom2 {
            get {
                return this.Cognom2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Cognom2Field, value) != true)) {
                    this.Cognom2Field = value;
                    this.RaisePropertyChanged("Cognom2");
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
        public int IdUsuari {
            get {
                return this.IdUsuariField;
            }
            set {
                if ((this.IdUsuariField.Equals(value) != true)) {
                    this.IdUsuariField = value;
                    this.RaisePropertyChanged("IdUsuari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nif {
            get {
                return this.NifField;
            }
            set {
                if ((object.ReferenceEquals(this.NifField, value) != true)) {
                    this.NifField = value;
                    this.RaisePropertyChanged("Nif");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class UsuarisClient : System.ServiceModel.ClientBase<IUsuaris>, IUsuaris {
        
        public UsuarisClient() {
        }
        
        public UsuarisClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public UsuarisClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UsuarisClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public UsuarisClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public int GuardarUsuari(DetallUsuari usuari, bool updatePassword) {
            return base.Channel.GuardarUsuari(usuari, updatePassword);
        }
        
        public ItemLlistaUsuaris[] ConsultarUsuaris(ParamsSearchUsuaris paremetres) {
            return base.Channel.ConsultarUsuaris(paremetres);
        }
        
        public DetallUsuari GetDetallUsuari(int idUsuari) {
            return base.Channel.GetDetallUsuari(idUsuari);
        }
        
        public void EsborrarUsuaris(int[] idUsuaris) {
            base.Channel.EsborrarUsuaris(idUsuaris);
        }
    }
}
