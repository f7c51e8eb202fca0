namespace Melrezo.TranslationFramework {
    using System;
    
    
    /// <summary>
    ///   Provides typed accessors for string resources.
    /// </summary>
    /// <remarks>
    ///   The translation framework makes extensive use of string resources.Using 
    ///   this class provides strong typing of the string resource names and parameter 
    ///   interpolation.The framework is localized; strings within this class are always 
    ///   a reference to a string resource rather than a final value.A value can be gleaned 
    ///   from the string resource variable by enquiring it as a string (if necessary getting 
    ///   an Intellisense selection list to choose the relevant resource).
    /// </remarks>
    public class ExprLib : global::Melrezo.TranslationFramework.IResourceStringManager {
        
        /// <summary>
        /// Created on first use by the ResourceManager getter and shared by every accessor in this
        /// class; null means the next lookup builds it again.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   Internal use only.
        /// </summary>
        internal static void DeleteResourceManager() {
            // Clearing the cache makes the next lookup pick the resource source again, so a mode
            // change only takes effect after this call.
            resourceMan = null;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The choice between debug and normal source is made only while the cache is null;
                // once a manager exists, later changes to DebugMode or design mode are ignored
                // until DeleteResourceManager runs.
                if (((resourceMan == null) 
                            && ((global::Melrezo.TranslationFramework.StringManager.DebugMode == true) 
                                || (global::System.ComponentModel.DesignerProperties.GetIsInDesignMode(new global::System.Windows.DependencyObject()) == true)))) {
                    resourceMan = new DebugModeResourceManager(
                            "Melrezo.TranslationFramework.Resources.ExprLib", typeof(ExprLib).Assembly);
                }
                else if ((resourceMan == null)) {
                    // The base name must match the embedded resource name in this assembly, or
                    // every lookup returns null.
                    resourceMan = new global::System.Resources.ResourceManager(
                            "Melrezo.TranslationFramework.Resources.ExprLib", typeof(ExprLib).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static string GetResourceString(string key, params string[] tokens) {
            // An unknown key gives null, which is returned as is with no tokens and throws in
            // Replace with tokens.
            string str = ResourceManager.GetString(key);
            for (int i = 0; i < tokens.Length; i+=2) {
                // Pairs are applied in order, so a value that contains a later placeholder is
                // replaced again.
                str = str.Replace(tokens[i], tokens[i+1]);
            }
            return str;
        }
        
        /// <summary>
        /// Instance entry point required by IResourceStringManager; it reads the same static cache
        /// as the static accessors.
        /// </summary>
        public string GetString(string key, params string[] tokens) {
            return GetResourceString(key, tokens);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant expected.
        /// </summary>
        public static string CONSTANTNOTFOUND {
            get {
                return GetResourceString("CONSTANTNOTFOUND");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing operator.
        /// </summary>
        public static string ENDOFEXPRESSION {
            get {
                return GetResourceString("ENDOFEXPRESSION");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dataset should have less or set of parameters and values.
        /// </summary>
        public static string ILLEGALDATASET {
            get {
                return GetResourceString("ILLEGALDATASET");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing bracket ")" expected.
        /// </summary>
        public static string MISSINGBRACKET {
            get {
                return GetResourceString("MISSINGBRACKET");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Missing link group.
        /// </summary>
        public static string MISSINGLINKGROUP {
            get {
                return GetResourceString("MISSINGLINKGROUP");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter not found.
        /// </summary>
        public static string PARAMETERNOTFOUND {
            get {
                return GetResourceString("PARAMETERNOTFOUND");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parameter value not found in search dataset table.
        /// </summary>
        public static string PARAMETERVALUENOTFOUND {
            get {
                return GetResourceString("PARAMETERVALUENOTFOUND");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Not Found.
        /// </summary>
        public static string PROPERTYNOTFOUND {
            get {
                return GetResourceString("PROPERTYNOTFOUND");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syntax Error.
        /// </summary>
        public static string SYNTAXERROR {
            get {
                return GetResourceString("SYNTAXERROR");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type mismatch.
        /// </summary>
        public static string TYPEMISMATCH {
            get {
                return GetResourceString("TYPEMISMATCH");
            }
        }
        
        /// <summary>
        /// Key constants for callers that need a key as text; each must stay equal to the string
        /// passed in the matching accessor.
        /// </summary>
        public static class Names {
            public const string CONSTANTNOTFOUND = "CONSTANTNOTFOUND";
            public const string ENDOFEXPRESSION = "ENDOFEXPRESSION";
            public const string ILLEGALDATASET = "ILLEGALDATASET";
            public const string MISSINGBRACKET = "MISSINGBRACKET";
            public const string MISSINGLINKGROUP = "MISSINGLINKGROUP";
            public const string PARAMETERNOTFOUND = "PARAMETERNOTFOUND";
            public const string PARAMETERVALUENOTFOUND = "PARAMETERVALUENOTFOUND";
            public const string PROPERTYNOTFOUND = "PROPERTYNOTFOUND";
            public const string SYNTAXERROR = "SYNTAXERROR";
            public const string TYPEMISMATCH = "TYPEMISMATCH";
        }
    }
}
