#pragma warning disable 1591

namespace Melrezo.TranslationFramework {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class DatabaseTestsStrings : IResourceStringManager {
        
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
                        resourceMan = new Melrezo.TranslationFramework.DebugModeResourceManager("Melrezo.TranslationFramework.Resources.DatabaseTestsStrings", typeof(DatabaseTestsStrings).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.DatabaseTestsStrings", typeof(DatabaseTestsStrings).Assembly);
                    }
                    
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Returns the localization value associated with the given key.
        /// </summary>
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
        
        public static string DATABASE_NAME_LEVEL1 {
            get {
                return GetResourceString("DATABASE_NAME_LEVEL1");
            }
        }
        
        public static string DATABASE_NAME_LEVEL2 {
            get {
                return GetResourceString("DATABASE_NAME_LEVEL2");
            }
        }
        
        public static string SUBSET_COST_MODELING {
            get {
                return GetResourceString("SUBSET_COST_MODELING");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table1 - Material.
        /// </summary>
        public static string TABLE_MATERIAL_UNIVERSE {
            get {
                return GetResourceString("TABLE_MATERIAL_UNIVERSE");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Table1 - Process.
        /// </summary>
        public static string TABLE_PROCESS_UNIVERSE {
            get {
                return GetResourceString("TABLE_PROCESS_UNIVERSE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table1 - Producers.
        /// </summary>
        public static string TABLE_PRODUCERS {
            get {
                return GetResourceString("TABLE_PRODUCERS");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table1 - Reference.
        /// </summary>
        public static string TABLE_REFERENCE {
            get {
                return GetResourceString("TABLE_REFERENCE");
            }
        }

        public static class Names {
            public const string DATABASE_NAME_LEVEL1 = "DATABASE_NAME_LEVEL1";
            public const string DATABASE_NAME_LEVEL2 = "DATABASE_NAME_LEVEL2";
            public const string SUBSET_COST_MODELING = "SUBSET_COST_MODELING";
            public const string TABLE_MATERIAL_UNIVERSE = "TABLE_MATERIAL_UNIVERSE";
            public const string TABLE_PROCESS_UNIVERSE = "TABLE_PROCESS_UNIVERSE";
            public const string TABLE_PRODUCERS = "TABLE_PRODUCERS";
            public const string TABLE_REFERENCE = "TABLE_REFERENCE";
        }
    }
}
#pragma warning restore 1591
