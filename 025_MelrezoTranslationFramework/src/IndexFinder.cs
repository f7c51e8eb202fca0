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
    public class IndexFinder : global::Melrezo.TranslationFramework.IResourceStringManager {
        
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
                            "Melrezo.TranslationFramework.Resources.IndexFinder", typeof(IndexFinder).Assembly);
                }
                else if ((resourceMan == null)) {
                    // The base name must match the embedded resource name in this assembly, or
                    // every lookup returns null.
                    resourceMan = new global::System.Resources.ResourceManager(
                            "Melrezo.TranslationFramework.Resources.IndexFinder", typeof(IndexFinder).Assembly);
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
        ///   Looks up a localized string similar to Absolute values.
        /// </summary>
        public static string ABSOLUTEVALUES {
            get {
                return GetResourceString("ABSOLUTEVALUES");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autoscale.
        /// </summary>
        public static string AUTOSCALE {
            get {
                return GetResourceString("AUTOSCALE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Axis settings.
        /// </summary>
        public static string AXISSETTINGS {
            get {
                return GetResourceString("AXISSETTINGS");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Axis title.
        /// </summary>
        public static string AXISTITLE {
            get {
                return GetResourceString("AXISTITLE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component definition.
        /// </summary>
        public static string COMPONENTDEFINITION {
            get {
                return GetResourceString("COMPONENTDEFINITION");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component notes.
        /// </summary>
        public static string COMPONENTNOTES {
            get {
                return GetResourceString("COMPONENTNOTES");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cyclic loading.
        /// </summary>
        public static string CYCLICLOADING {
            get {
                return GetResourceString("CYCLICLOADING");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed variables.
        /// </summary>
        public static string FIXEDVARIABLES {
            get {
                return GetResourceString("FIXEDVARIABLES");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Free variables.
        /// </summary>
        public static string FREEVARIABLES {
            get {
                return GetResourceString("FREEVARIABLES");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Function and loading.
        /// </summary>
        public static string FUNCTIONANDLOADING {
            get {
                return GetResourceString("FUNCTIONANDLOADING");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limiting constraint.
        /// </summary>
        public static string LIMITINGCONSTRAINT {
            get {
                return GetResourceString("LIMITINGCONSTRAINT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Linear.
        /// </summary>
        public static string LINEAR {
            get {
                return GetResourceString("LINEAR");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logarithmic.
        /// </summary>
        public static string LOGARITHMIC {
            get {
                return GetResourceString("LOGARITHMIC");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maximize.
        /// </summary>
        public static string MAXIMIZE {
            get {
                return GetResourceString("MAXIMIZE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Minimize.
        /// </summary>
        public static string MINIMIZE {
            get {
                return GetResourceString("MINIMIZE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Optimize.
        /// </summary>
        public static string OPTIMIZE {
            get {
                return GetResourceString("OPTIMIZE");
            }
        }
        
        /// <summary>
        /// Looks up the text stored under the PERFORMANCEINDEX key; it takes no tokens.
        /// </summary>
        public static string PERFORMANCEINDEX {
            get {
                return GetResourceString("PERFORMANCEINDEX");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Relative values.
        /// </summary>
        public static string RELATIVEVALUES {
            get {
                return GetResourceString("RELATIVEVALUES");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Component.
        /// </summary>
        public static string SELECTCOMPONENT {
            get {
                return GetResourceString("SELECTCOMPONENT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set.
        /// </summary>
        public static string SET {
            // SET is only a resource key here, read from this class's table and not from
            // General's.
            get {
                return GetResourceString("SET");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol definitions.
        /// </summary>
        public static string SYMBOLDEFINITIONS {
            get {
                return GetResourceString("SYMBOLDEFINITIONS");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbols.
        /// </summary>
        public static string SYMBOLS {
            get {
                return GetResourceString("SYMBOLS");
            }
        }
        
        /// <summary>
        /// Key constants for callers that need a key as text; each must stay equal to the string
        /// passed in the matching accessor.
        /// </summary>
        public static class Names {
            public const string ABSOLUTEVALUES = "ABSOLUTEVALUES";
            public const string AUTOSCALE = "AUTOSCALE";
            public const string AXISSETTINGS = "AXISSETTINGS";
            public const string AXISTITLE = "AXISTITLE";
            public const string COMPONENTDEFINITION = "COMPONENTDEFINITION";
            public const string COMPONENTNOTES = "COMPONENTNOTES";
            public const string CYCLICLOADING = "CYCLICLOADING";
            public const string FIXEDVARIABLES = "FIXEDVARIABLES";
            public const string FREEVARIABLES = "FREEVARIABLES";
            public const string FUNCTIONANDLOADING = "FUNCTIONANDLOADING";
            public const string LIMITINGCONSTRAINT = "LIMITINGCONSTRAINT";
            public const string LINEAR = "LINEAR";
            public const string LOGARITHMIC = "LOGARITHMIC";
            public const string MAXIMIZE = "MAXIMIZE";
            public const string MINIMIZE = "MINIMIZE";
            public const string OPTIMIZE = "OPTIMIZE";
            public const string PERFORMANCEINDEX = "PERFORMANCEINDEX";
            public const string RELATIVEVALUES = "RELATIVEVALUES";
            public const string SELECTCOMPONENT = "SELECTCOMPONENT";
            public const string SET = "SET";
            public const string SYMBOLDEFINITIONS = "SYMBOLDEFINITIONS";
            public const string SYMBOLS = "SYMBOLS";
        }
    }
}
