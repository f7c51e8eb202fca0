#pragma warning disable 1591

namespace Melrezo.TranslationFramework {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class DBUtil : IResourceStringManager {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static void DeleteResourceManager()
        {
            resourceMan = null;    
        } 

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    if (StringManager.DebugMode || global::System.ComponentModel.DesignerProperties.GetIsInDesignMode(new global::System.Windows.DependencyObject()))
                    {
                        resourceMan = new Melrezo.TranslationFramework.DebugModeResourceManager("Melrezo.TranslationFramework.Resources.DBUtil", typeof(DBUtil).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.DBUtil", typeof(DBUtil).Assembly);
                    }
                    
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static string GetResourceString(string key, params string[] tokens)
        {
            string value = ResourceManager.GetString(key);
            for (int index = 0; index < tokens.Length; index += 2) {
                value = value.Replace(tokens[index], tokens[index+1]);
            }
            return value;
        }
        /// <summary>
        ///   Returns the localization value associated with the given key.
        /// </summary>
        public string GetString (string key, params string[] tokens) {
            return GetResourceString(key, tokens);
        }
        
        public static string ALLFORM_CATEGORIES_DATETIME {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_DATETIME");
            }
        }
        
        public static string ALLFORM_CATEGORIES_DISCRETE {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_DISCRETE");
            }
        }
        
        public static string ALLFORM_CATEGORIES_FUNCTIONALPOINT {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_FUNCTIONALPOINT");
            }
        }
        
        public static string ALLFORM_CATEGORIES_FUNCTIONALRANGE {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_FUNCTIONALRANGE");
            }
        }
        
        public static string ALLFORM_CATEGORIES_HYPERLINK {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_HYPERLINK");
            }
        }
        
        public static string ALLFORM_CATEGORIES_INTEGERPOINT {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_INTEGERPOINT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logical.
        /// </summary>
        public static string ALLFORM_CATEGORIES_LOGICAL {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_LOGICAL");
            }
        }
        
        public static string ALLFORM_CATEGORIES_LONGTEXT {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_LONGTEXT");
            }
        }
        
        public static string ALLFORM_CATEGORIES_PICTURES {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_PICTURES");
            }
        }
        
        public static string ALLFORM_CATEGORIES_POINT {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_POINT");
            }
        }
        
        public static string ALLFORM_CATEGORIES_RANGE {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_RANGE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short text.
        /// </summary>
        public static string ALLFORM_CATEGORIES_SHORTTEXT {
            get {
                return GetResourceString("ALLFORM_CATEGORIES_SHORTTEXT");
            }
        }
        
        public static string CURRENCYFILE_ERROR {
            get {
                return GetResourceString("CURRENCYFILE_ERROR");
            }
        }
        
        public static string CURRENCYFILE_NOCURRENCIES {
            get {
                return GetResourceString("CURRENCYFILE_NOCURRENCIES");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Cannot open Currency file {file}.
        /// </summary>
        public static string CURRENCYFILE_UNABLETOOPEN(string file) {
            return GetResourceString("CURRENCYFILE_UNABLETOOPEN", "{file}", file);
        }
        
        public static string RELATIVE_AXIS {
            get {
                return GetResourceString("RELATIVE_AXIS");
            }
        }

        public static class Names {
            public const string ALLFORM_CATEGORIES_DATETIME = "ALLFORM_CATEGORIES_DATETIME";
            public const string ALLFORM_CATEGORIES_DISCRETE = "ALLFORM_CATEGORIES_DISCRETE";
            public const string ALLFORM_CATEGORIES_FUNCTIONALPOINT = "ALLFORM_CATEGORIES_FUNCTIONALPOINT";
            public const string ALLFORM_CATEGORIES_FUNCTIONALRANGE = "ALLFORM_CATEGORIES_FUNCTIONALRANGE";
            public const string ALLFORM_CATEGORIES_HYPERLINK = "ALLFORM_CATEGORIES_HYPERLINK";
            public const string ALLFORM_CATEGORIES_INTEGERPOINT = "ALLFORM_CATEGORIES_INTEGERPOINT";
            public const string ALLFORM_CATEGORIES_LOGICAL = "ALLFORM_CATEGORIES_LOGICAL";
            public const string ALLFORM_CATEGORIES_LONGTEXT = "ALLFORM_CATEGORIES_LONGTEXT";
            public const string ALLFORM_CATEGORIES_PICTURES = "ALLFORM_CATEGORIES_PICTURES";
            public const string ALLFORM_CATEGORIES_POINT = "ALLFORM_CATEGORIES_POINT";
            public const string ALLFORM_CATEGORIES_RANGE = "ALLFORM_CATEGORIES_RANGE";
            public const string ALLFORM_CATEGORIES_SHORTTEXT = "ALLFORM_CATEGORIES_SHORTTEXT";
            public const string CURRENCYFILE_ERROR = "CURRENCYFILE_ERROR";
            public const string CURRENCYFILE_NOCURRENCIES = "CURRENCYFILE_NOCURRENCIES";
            public const string CURRENCYFILE_UNABLETOOPEN = "CURRENCYFILE_UNABLETOOPEN";
            public const string RELATIVE_AXIS = "RELATIVE_AXIS";
        }
    }
}
#pragma warning restore 1591
