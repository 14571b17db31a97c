namespace Pritebex.Common.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CommonErrors {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal CommonErrors() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Pritebex.Common.Resources.CommonErrors", typeof(CommonErrors).Assembly);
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
        ///   Looks up a localized string similar to El camp {0} ha de ser numèric..
        /// </summary>
        public static string CampNumeric {
            get {
                return ResourceManager.GetString("CampNumeric", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El camp {0} és obligatori..
        /// </summary>
        public static string CampObligatori {
            get {
                return ResourceManager.GetString("CampObligatori", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El {0} no és vàlid..
        /// </summary>
        public static string CifInvalid {
            get {
                return ResourceManager.GetString("CifInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El {0} no té un format correcte..
        /// </summary>
        public static string EmailIncorrecte {
            get {
                return ResourceManager.GetString("EmailIncorrecte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S&apos;ha produït un error en l&apos;accés a la base de dades..
        /// </summary>
        public static string ErrorBD {
            get {
                return ResourceManager.GetString("ErrorBD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S&apos;ha produït un error en l&apos;operació sol·licitada..
        /// </summary>
        public static string ErrorBusiness {
            get {
                return ResourceManager.GetString("ErrorBusiness", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No es pot eliminar el registre perquè té dades relacionades..
        /// </summary>
        public static string ErrorDependenciesRegistre {
            get {
                return ResourceManager.GetString("ErrorDependenciesRegistre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No s&apos;ha indicat l&apos;oferta..
        /// </summary>
        public static string ErrorNoArticle {
            get {
                return ResourceManager.GetString("ErrorNoArticle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No s&apos;ha indicat l&apos;usuari..
        /// </summary>
        public static string ErrorNoUsuari {
            get {
                return ResourceManager.GetString("ErrorNoUsuari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La contrasenya actual no és correcta..
        /// </summary>
        public static string ErrorOldPassword {
            get {
                return ResourceManager.GetString("ErrorOldPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La valoració ha d&apos;estar entre 0 i 10..
        /// </summary>
        public static string ErrorRangValidacio {
            get {
                return ResourceManager.GetString("ErrorRangValidacio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La resposta de seguretat no és correcta..
        /// </summary>
        public static string ErrorRespostaSeguretat {
            get {
                return ResourceManager.GetString("ErrorRespostaSeguretat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to La targeta de crèdit o el codi de validació no són vàlids..
        /// </summary>
        public static string ErrorTarjaNoValida {
            get {
                return ResourceManager.GetString("ErrorTarjaNoValida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El camp {0} no té un format correcte..
        /// </summary>
        public static string FormatIncorrecte {
            get {
                return ResourceManager.GetString("FormatIncorrecte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El {0} no és vàlid..
        /// </summary>
        public static string NifInvalid {
            get {
                return ResourceManager.GetString("NifInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cal informar almenys un paràmetre de cerca..
        /// </summary>
        public static string NoParametresCerca {
            get {
                return ResourceManager.GetString("NoParametresCerca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to El camp {0} ha de tenir entre {2} i {1} caràcters..
        /// </summary>
        public static string NumCaracters {
            get {
                return ResourceManager.GetString("NumCaracters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Les contrasenyes no coincideixen..
        /// </summary>
        public static string ParaulesClauDiferents {
            get {
                return ResourceManager.GetString("ParaulesClauDiferents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;usuari no existeix..
        /// </summary>
        public static string UsuariInexistent {
            get {
                return ResourceManager.GetString("UsuariInexistent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to L&apos;usuari ha de ser major d&apos;edat..
        /// </summary>
        public static string UsuariMenorEdat {
            get {
                return ResourceManager.GetString("UsuariMenorEdat", resourceCulture);
            }
        }
    }
}
