#pragma warning disable 1591

namespace Melrezo.TranslationFramework {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class ChooseDatabaseDialog : IResourceStringManager {
        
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
                        resourceMan = new Melrezo.TranslationFramework.DebugModeResourceManager("Melrezo.TranslationFramework.Resources.ChooseDatabaseDialog", typeof(ChooseDatabaseDialog).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.ChooseDatabaseDialog", typeof(ChooseDatabaseDialog).Assembly);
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
        
        public static string ADD_DATABASE {
            get {
                return GetResourceString("ADD_DATABASE");
            }
        }
        
        public static string ADDON_MODULES {
            get {
                return GetResourceString("ADDON_MODULES");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Advanced.
        /// </summary>
        public static string ADVANCED {
            get {
                return GetResourceString("ADVANCED");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Databases.
        /// </summary>
        public static string DATABASES {
            get {
                return GetResourceString("DATABASES");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Getting Started.
        /// </summary>
        public static string GETTING_STARTED {
            get {
                return GetResourceString("GETTING_STARTED");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Introductory.
        /// </summary>
        public static string INTRODUCTORY {
            get {
                return GetResourceString("INTRODUCTORY");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Main Edition.
        /// </summary>
        public static string MAIN_EDITION {
            get {
                return GetResourceString("MAIN_EDITION");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Other databases.
        /// </summary>
        public static string OTHER_DB_CATEGORY {
            get {
                return GetResourceString("OTHER_DB_CATEGORY");
            }
        }

        public static class Names {
            public const string ADD_DATABASE = "ADD_DATABASE";
            public const string ADDON_MODULES = "ADDON_MODULES";
            public const string ADVANCED = "ADVANCED";
            public const string DATABASES = "DATABASES";
            public const string GETTING_STARTED = "GETTING_STARTED";
            public const string INTRODUCTORY = "INTRODUCTORY";
            public const string MAIN_EDITION = "MAIN_EDITION";
            public const string OTHER_DB_CATEGORY = "OTHER_DB_CATEGORY";
        }
    }
}
#pragma warning restore 1591
