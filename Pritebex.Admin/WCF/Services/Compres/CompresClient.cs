/*
 * Defines the client side of the ConsultarCompres service operation. ParamsSearchCompres carries
 * the criteria out, ItemLlistaCompres carries each result row back, and CompresClient sends the
 * first to get an array of the second. DataContractSerializer serializes both data classes under
 * the contract names and namespace in their attributes, and those must match the service for
 * members to bind. Every property setter stores its value and raises PropertyChanged only when the
 * value differs, so bound UI can track edits. A caller fills a ParamsSearchCompres, sets only the
 * criteria it needs, and passes it to ConsultarCompres.
 */
namespace Pritebex.Admin.WCF.Services.Compres {
    
    
    /// <summary>
    /// Criteria sent to ConsultarCompres. Every member except Categories and Titol is a
    /// non-nullable value type, so an unset date goes out as DateTime.MinValue and an unset number
    /// as 0. The contract cannot tell those apart from values the caller chose.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ParamsSearchCompres", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Compra")]
    public class ParamsSearchCompres : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// NonSerialized keeps this out of [Serializable] runtime serialization.
        /// DataContractSerializer fills it with any members the service sent that this class does
        /// not declare, and writes them back on the next send, so a round trip keeps them.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets runtime deserialization accept data that lacks this field, leaving it
        /// at its default. The same holds for every field below.
        /// </summary>
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] CategoriesField;
        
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
        private int IdPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuBaseDesDeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuBaseFinsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuVendaDesDeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuVendaFinsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitolField;
        
        /// <summary>
        /// Browsable(false) hides this from property grids. Unlike the data members, its setter
        /// raises no PropertyChanged.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int[] Categories {
            get {
                return this.CategoriesField;
            }
            set {
                // Arrays compare by reference. Assigning a different array with the same elements
                // still raises PropertyChanged, while changing an element inside the current array
                // raises nothing.
                if ((object.ReferenceEquals(this.CategoriesField, value) != true)) {
                    this.CategoriesField = value;
                    this.RaisePropertyChanged("Categories");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataFiDesDe {
            get {
                return this.DataFiDesDeField;
            }
            set {
                // DateTime.Equals compares ticks only, not Kind. Setting a Utc value over a Local
                // one with the same ticks therefore raises no change and keeps the old Kind.
                if ((this.DataFiDesDeField.Equals(value) != true)) {
                    this.DataFiDesDeField = value;
                    this.RaisePropertyChanged("DataFiDesDe");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuBaseDesDe {
            get {
                return this.PreuBaseDesDeField;
            }
            set {
                // decimal.Equals compares numeric value only. Setting 10.50m over 10.5m counts as
                // equal, so no event is raised and the stored value keeps its single decimal
                // digit.
                if ((this.PreuBaseDesDeField.Equals(value) != true)) {
                    this.PreuBaseDesDeField = value;
                    this.RaisePropertyChanged("PreuBaseDesDe");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuBaseFins {
            get {
                return this.PreuBaseFinsField;
            }
            set {
                if ((this.PreuBaseFinsField.Equals(value) != true)) {
                    this.PreuBaseFinsField = value;
                    this.RaisePropertyChanged("PreuBaseFins");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuVendaDesDe {
            get {
                return this.PreuVendaDesDeField;
            }
            set {
                if ((this.PreuVendaDesDeField.Equals(value) != true)) {
                    this.PreuVendaDesDeField = value;
                    this.RaisePropertyChanged("PreuVendaDesDe");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PreuVendaFins {
            get {
                return this.PreuVendaFinsField;
            }
            set {
                if ((this.PreuVendaFinsField.Equals(value) != true)) {
                    this.PreuVendaFinsField = value;
                    this.RaisePropertyChanged("PreuVendaFins");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Titol {
            get {
                return this.TitolField;
            }
            set {
                // Strings compare by reference, not content. An equal string built at run time,
                // for example read from a text box, still raises PropertyChanged, while
                // reassigning the same instance does not.
                if ((object.ReferenceEquals(this.TitolField, value) != true)) {
                    this.TitolField = value;
                    this.RaisePropertyChanged("Titol");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Copies the delegate to a local before the null check. A handler removed on another
        /// thread between the check and the call then cannot cause a NullReferenceException. With
        /// no subscribers, nothing happens.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// One result row returned by ConsultarCompres, under the same contract namespace as the
    /// criteria, with the same setter and extension-data rules. DataMember members default to not
    /// required, so any member absent from the reply keeps its default of 0 or null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ItemLlistaCompres", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Compra")]
    public class ItemLlistaCompres : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdCompraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdOfertaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomEmpresaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int NumCompresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuBaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PreuVendaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitolField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal ValoracioField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCompra {
            get {
                return this.IdCompraField;
            }
            set {
                if ((this.IdCompraField.Equals(value) != true)) {
                    this.IdCompraField = value;
                    this.RaisePropertyChanged("IdCompra");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Valoracio {
            get {
                return this.ValoracioField;
            }
            set {
                if ((this.ValoracioField.Equals(value) != true)) {
                    this.ValoracioField = value;
                    this.RaisePropertyChanged("Valoracio");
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
    
    /// <summary>
    /// Implements ICompres by forwarding to the channel that ClientBase builds. The constructors
    /// only choose how the endpoint is found. Each instance owns its channel, so close it after
    /// use, or abort it once it has faulted.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CompresClient : System.ServiceModel.ClientBase<ICompres>, ICompres {
        
        /// <summary>
        /// Reads the endpoint for ICompres from the application configuration. Construction fails
        /// if no such endpoint exists, or if several match and none is chosen by name.
        /// </summary>
        public CompresClient() {
        }
        
        /// <summary>
        /// Selects one of several configured endpoints by its name.
        /// </summary>
        public CompresClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Keeps the named endpoint's binding and behaviours but replaces its configured address
        /// with remoteAddress.
        /// </summary>
        public CompresClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CompresClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration file: the binding and address are both given in code.
        /// </summary>
        public CompresClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Makes one synchronous call. Accessing Channel for the first time opens the client. The
        /// reply is deserialized into the returned array. Communication failures and service faults
        /// surface here as exceptions.
        /// </summary>
        public Pritebex.Admin.WCF.Services.Compres.ItemLlistaCompres[] ConsultarCompres(Pritebex.Admin.WCF.Services.Compres.ParamsSearchCompres parametres) {
            return base.Channel.ConsultarCompres(parametres);
        }
    }
}
