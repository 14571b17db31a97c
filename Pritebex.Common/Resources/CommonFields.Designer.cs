namespace Pritebex.Common.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CommonFields {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal CommonFields() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pritebex.Common.Resources.CommonFields", typeof(CommonFields).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adreça.
        /// </summary>
        public static string Adreca {
            get {
                return ResourceManager.GetString("Adreca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Categoria.
        /// </summary>
        public static string Categoria {
            get {
                return ResourceManager.GetString("Categoria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CIF.
        /// </summary>
        public static string Cif {
            get {
                return ResourceManager.GetString("Cif", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codi postal.
        /// </summary>
        public static string CodiPostal {
            get {
                return ResourceManager.GetString("CodiPostal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Codi de validació.
        /// </summary>
        public static string CodiValidacio {
            get {
                return ResourceManager.GetString("CodiValidacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primer cognom.
        /// </summary>
        public static string Cognom1 {
            get {
                return ResourceManager.GetString("Cognom1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Segon cognom.
        /// </summary>
        public static string Cognom2 {
            get {
                return ResourceManager.GetString("Cognom2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data de finalització ascendent.
        /// </summary>
        public static string ComboOrdreDataAsc {
            get {
                return ResourceManager.GetString("ComboOrdreDataAsc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data de finalització descendent.
        /// </summary>
        public static string ComboOrdreDataDesc {
            get {
                return ResourceManager.GetString("ComboOrdreDataDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preu ascendent.
        /// </summary>
        public static string ComboOrdrePreuAsc {
            get {
                return ResourceManager.GetString("ComboOrdrePreuAsc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preu descendent.
        /// </summary>
        public static string ComboOrdrePreuDesc {
            get {
                return ResourceManager.GetString("ComboOrdrePreuDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Títol ascendent.
        /// </summary>
        public static string ComboOrdreTitolAsc {
            get {
                return ResourceManager.GetString("ComboOrdreTitolAsc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Títol descendent.
        /// </summary>
        public static string ComboOrdreTitolDesc {
            get {
                return ResourceManager.GetString("ComboOrdreTitolDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to -- Seleccioni --.
        /// </summary>
        public static string ComboSeleccioni {
            get {
                return ResourceManager.GetString("ComboSeleccioni", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comentari.
        /// </summary>
        public static string Comentari {
            get {
                return ResourceManager.GetString("Comentari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmació de la nova contrasenya.
        /// </summary>
        public static string ConfirmNewPassword {
            get {
                return ResourceManager.GetString("ConfirmNewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conté el text.
        /// </summary>
        public static string ContainsText {
            get {
                return ResourceManager.GetString("ContainsText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dades addicionals.
        /// </summary>
        public static string DadesAddicionals {
            get {
                return ResourceManager.GetString("DadesAddicionals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dades de localització.
        /// </summary>
        public static string DadesLocalitzacio {
            get {
                return ResourceManager.GetString("DadesLocalitzacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resum.
        /// </summary>
        public static string DadesResum {
            get {
                return ResourceManager.GetString("DadesResum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data de fi.
        /// </summary>
        public static string DataFi {
            get {
                return ResourceManager.GetString("DataFi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data d&apos;inici.
        /// </summary>
        public static string DataInici {
            get {
                return ResourceManager.GetString("DataInici", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data de naixement.
        /// </summary>
        public static string DataNaixement {
            get {
                return ResourceManager.GetString("DataNaixement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descripció.
        /// </summary>
        public static string Descripcio {
            get {
                return ResourceManager.GetString("Descripcio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correu electrònic.
        /// </summary>
        public static string EMail {
            get {
                return ResourceManager.GetString("EMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empresa.
        /// </summary>
        public static string Empresa {
            get {
                return ResourceManager.GetString("Empresa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmació de la contrasenya.
        /// </summary>
        public static string LoginConfirmPassword {
            get {
                return ResourceManager.GetString("LoginConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contrasenya.
        /// </summary>
        public static string LoginPassword {
            get {
                return ResourceManager.GetString("LoginPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nom d&apos;usuari.
        /// </summary>
        public static string LoginUsername {
            get {
                return ResourceManager.GetString("LoginUsername", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Correu de l&apos;amic.
        /// </summary>
        public static string MailAmic {
            get {
                return ResourceManager.GetString("MailAmic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missatge.
        /// </summary>
        public static string Missatge {
            get {
                return ResourceManager.GetString("Missatge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nova contrasenya.
        /// </summary>
        public static string NewPassword {
            get {
                return ResourceManager.GetString("NewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NIF.
        /// </summary>
        public static string Nif {
            get {
                return ResourceManager.GetString("Nif", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nom.
        /// </summary>
        public static string Nom {
            get {
                return ResourceManager.GetString("Nom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nom de l&apos;amic.
        /// </summary>
        public static string NomAmic {
            get {
                return ResourceManager.GetString("NomAmic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El vostre nom.
        /// </summary>
        public static string NomPropi {
            get {
                return ResourceManager.GetString("NomPropi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nota mitjana.
        /// </summary>
        public static string NotaMitja {
            get {
                return ResourceManager.GetString("NotaMitja", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nombre de compres.
        /// </summary>
        public static string NumCompres {
            get {
                return ResourceManager.GetString("NumCompres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contrasenya actual.
        /// </summary>
        public static string OldPassword {
            get {
                return ResourceManager.GetString("OldPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ordenació.
        /// </summary>
        public static string Ordenacio {
            get {
                return ResourceManager.GetString("Ordenacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Població.
        /// </summary>
        public static string Poblacio {
            get {
                return ResourceManager.GetString("Poblacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pregunta de seguretat.
        /// </summary>
        public static string PreguntaSeguretat {
            get {
                return ResourceManager.GetString("PreguntaSeguretat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preu.
        /// </summary>
        public static string Preu {
            get {
                return ResourceManager.GetString("Preu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preu base.
        /// </summary>
        public static string PreuBase {
            get {
                return ResourceManager.GetString("PreuBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preu des de.
        /// </summary>
        public static string PreuDesDe {
            get {
                return ResourceManager.GetString("PreuDesDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preu fins a.
        /// </summary>
        public static string PreuFinsA {
            get {
                return ResourceManager.GetString("PreuFinsA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Preu de venda.
        /// </summary>
        public static string PreuVenda {
            get {
                return ResourceManager.GetString("PreuVenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Província.
        /// </summary>
        public static string Provincia {
            get {
                return ResourceManager.GetString("Provincia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rebre les ofertes per correu electrònic.
        /// </summary>
        public static string RebreCorreuOfertes {
            get {
                return ResourceManager.GetString("RebreCorreuOfertes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recorda&apos;m.
        /// </summary>
        public static string RememberMe {
            get {
                return ResourceManager.GetString("RememberMe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resposta de seguretat.
        /// </summary>
        public static string RespostaSeguretat {
            get {
                return ResourceManager.GetString("RespostaSeguretat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Benvingut a Pritebex.NET.
        /// </summary>
        public static string SubjectBenvinguda {
            get {
                return ResourceManager.GetString("SubjectBenvinguda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmació de la vostra compra.
        /// </summary>
        public static string SubjectConfirmacioCompra {
            get {
                return ResourceManager.GetString("SubjectConfirmacioCompra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nova compra d&apos;una oferta.
        /// </summary>
        public static string SubjectNovaCompra {
            get {
                return ResourceManager.GetString("SubjectNovaCompra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Targeta de crèdit.
        /// </summary>
        public static string TarjaCredit {
            get {
                return ResourceManager.GetString("TarjaCredit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Títol.
        /// </summary>
        public static string Titol {
            get {
                return ResourceManager.GetString("Titol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valoració.
        /// </summary>
        public static string Valoracio {
            get {
                return ResourceManager.GetString("Valoracio", resourceCulture);
            }
        }
    }
}
