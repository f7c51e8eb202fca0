#pragma warning disable 1591

namespace Melrezo.TranslationFramework {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class Compare : IResourceStringManager {
        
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
                        resourceMan = new Melrezo.TranslationFramework.DebugModeResourceManager("Melrezo.TranslationFramework.Resources.Compare", typeof(Compare).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.Compare", typeof(Compare).Assembly);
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
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to All Data.
        /// </summary>
        public static string ALLDATA {
            get {
                return GetResourceString("ALLDATA");
            }
        }

        /// <summary>
        ///   Looks up a localized, resolved string similar to Apply.
        /// </summary>
        public static string APPLY {
            get {
                return GetResourceString("APPLY");
            }
        }

        /// <summary>
        ///   Looks up a localized, resolved string similar to Averages.
        /// </summary>
        public static string AVERAGES {
            get {
                return GetResourceString("AVERAGES");
            }
        }

        /// <summary>
        ///   Looks up a localized, resolved string similar to Change.
        /// </summary>
        public static string CHANGE {
            get {
                return GetResourceString("CHANGE");
            }
        }

        /// <summary>
        ///   Looks up a localized, resolved string similar to Clear Reference.
        /// </summary>
        public static string CLEARREFERENCE {
            get {
                return GetResourceString("CLEARREFERENCE");
            }
        }
        
        public static string COMPARISON {
            get {
                return GetResourceString("COMPARISON");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Comparison Table ({tablename}).
        /// </summary>
        public static string COMPARISONTABLE(string tablename) {
            return GetResourceString("COMPARISONTABLE", "{tablename}", tablename);
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to *** Computed Properties ***.
        /// </summary>
        public static string COMPUTEDPROPERTIES {
            get {
                return GetResourceString("COMPUTEDPROPERTIES");
            }
        }
        
        public static string FULLDATASHEET {
            get {
                return GetResourceString("FULLDATASHEET");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to *** Functional Parameters ***.
        /// </summary>
        public static string FUNCTIONALPARAMETERS {
            get {
                return GetResourceString("FUNCTIONALPARAMETERS");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Highlight percent change in record values.
        /// </summary>
        public static string HIGHLIGHTPERCENTCHANGE {
            get {
                return GetResourceString("HIGHLIGHTPERCENTCHANGE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to *** Links ***.
        /// </summary>
        public static string LINKS {
            get {
                return GetResourceString("LINKS");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to (not set).
        /// </summary>
        public static string NOTSET {
            get {
                return GetResourceString("NOTSET");
            }
        }
        
        public static string PROJECTDATA {
            get {
                return GetResourceString("PROJECTDATA");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to *** Ranges ***.
        /// </summary>
        public static string RANGES {
            get {
                return GetResourceString("RANGES");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Remove From Table.
        /// </summary>
        public static string REMOVEFROMTABLE {
            get {
                return GetResourceString("REMOVEFROMTABLE");
            }
        }

        /// <summary>
        ///   Looks up a localized, resolved string similar to Set As Reference.
        /// </summary>
        public static string SETASREFERENCE {
            get {
                return GetResourceString("SETASREFERENCE");
            }
        }
        
        public static string VALUES {
            get {
                return GetResourceString("VALUES");
            }
        }
        
        public static string VIEW {
            get {
                return GetResourceString("VIEW");
            }
        }

        public static class Names {
            public const string ALLDATA = "ALLDATA";
            public const string APPLY = "APPLY";
            public const string AVERAGES = "AVERAGES";
            public const string CHANGE = "CHANGE";
            public const string CLEARREFERENCE = "CLEARREFERENCE";
            public const string COMPARISON = "COMPARISON";
            public const string COMPARISONTABLE = "COMPARISONTABLE";
            public const string COMPUTEDPROPERTIES = "COMPUTEDPROPERTIES";
            public const string FULLDATASHEET = "FULLDATASHEET";
            public const string FUNCTIONALPARAMETERS = "FUNCTIONALPARAMETERS";
            public const string HIGHLIGHTPERCENTCHANGE = "HIGHLIGHTPERCENTCHANGE";
            public const string LINKS = "LINKS";
            public const string NOTSET = "NOTSET";
            public const string PROJECTDATA = "PROJECTDATA";
            public const string RANGES = "RANGES";
            public const string REMOVEFROMTABLE = "REMOVEFROMTABLE";
            public const string SETASREFERENCE = "SETASREFERENCE";
            public const string VALUES = "VALUES";
            public const string VIEW = "VIEW";
        }
    }
}
#pragma warning restore 1591
