namespace Pritebex.Admin.WCF.Services.Usuaris {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DetallUsuari", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Users")]
    public partial class DetallUsuari : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdrecaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiPostalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cognom1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cognom2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataNaixementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdUsuariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Pritebex.Admin.WCF.Services.Usuaris.ItemLlistaCategories[] LlistaCategoriesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Pritebex.Admin.WCF.Services.Usuaris.ItemCompresUsuari[] LlistaCompresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginPasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginPasswordConfirmField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LoginUsuariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailOfertesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PreguntaClauField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RespostaClauField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiPostal {
            get {
                return this.CodiPostalField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiPostalField, value) != true)) {
                    this.CodiPostalField = value;
                    this.RaisePropertyChanged("CodiPostal");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataNaixement {
            get {
                return this.DataNaixementField;
            }
            set {
                if ((this.DataNaixementField.Equals(value) != true)) {
                    this.DataNaixementField = value;
                    this.RaisePropertyChanged("DataNaixement");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Pritebex.Admin.WCF.Services.Usuaris.ItemLlistaCategories[] LlistaCategories {
            get {
                return this.LlistaCategoriesField;
            }
            set {
                if ((object.ReferenceEquals(this.LlistaCategoriesField, value) != true)) {
                    this.LlistaCategoriesField = value;
                    this.RaisePropertyChanged("LlistaCategories");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Pritebex.Admin.WCF.Services.Usuaris.ItemCompresUsuari[] LlistaCompres {
            get {
                return this.LlistaCompresField;
            }
            set {
                if ((object.ReferenceEquals(this.LlistaCompresField, value) != true)) {
                    this.LlistaCompresField = value;
                    this.RaisePropertyChanged("LlistaCompres");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginPassword {
            get {
                return this.LoginPasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginPasswordField, value) != true)) {
                    this.LoginPasswordField = value;
                    this.RaisePropertyChanged("LoginPassword");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginPasswordConfirm
        {
            get
            {
                return this.LoginPasswordConfirmField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LoginPasswordConfirmField, value) != true))
                {
                    this.LoginPasswordConfirmField = value;
                    this.RaisePropertyChanged("LoginPasswordConfirm");
                }
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LoginUsuari {
            get {
                return this.LoginUsuariField;
            }
            set {
                if ((object.ReferenceEquals(this.LoginUsuariField, value) != true)) {
                    this.LoginUsuariField = value;
                    this.RaisePropertyChanged("LoginUsuari");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailOfertes {
            get {
                return this.MailOfertesField;
            }
            set {
                if ((this.MailOfertesField.Equals(value) != true)) {
                    this.MailOfertesField = value;
                    this.RaisePropertyChanged("MailOfertes");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PreguntaClau {
            get {
                return this.PreguntaClauField;
            }
            set {
                if ((object.ReferenceEquals(this.PreguntaClauField, value) != true)) {
                    this.PreguntaClauField = value;
                    this.RaisePropertyChanged("PreguntaClau");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RespostaClau {
            get {
                return this.RespostaClauField;
            }
            set {
                if ((object.ReferenceEquals(this.RespostaClauField, value) != true)) {
                    this.RespostaClauField = value;
                    this.RaisePropertyChanged("RespostaClau");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemLlistaCategories", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Profile")]
    public partial class ItemLlistaCategories : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CategoriaActivaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescripcioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdCategoriaField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CategoriaActiva {
            get {
                return this.CategoriaActivaField;
            }
            set {
                if ((this.CategoriaActivaField.Equals(value) != true)) {
                    this.CategoriaActivaField = value;
                    this.RaisePropertyChanged("CategoriaActiva");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemCompresUsuari", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Users")]
    public partial class ItemCompresUsuari : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataCompraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdCompraField;
        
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataCompra {
            get {
                return this.DataCompraField;
            }
            set {
                if ((this.DataCompraField.Equals(value) != true)) {
                    this.DataCompraField = value;
                    this.RaisePropertyChanged("DataCompra");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParamsSearchUsuaris", Namespace="http://schemas.datacontract.org/2004/07/Pritebex.Common.Models.Users")]
    public partial class ParamsSearchUsuaris : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cognom1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Cognom2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdPoblacioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdProvinciaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int[] InteressosField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NifField;
        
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int[] Interessos {
            get {
                return this.InteressosField;
            }
            set {
                if ((object.ReferenceEquals(this.InteressosField, value) != true)) {
                    this.InteressosField = value;
                    this.RaisePropertyChanged("Interessos");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
