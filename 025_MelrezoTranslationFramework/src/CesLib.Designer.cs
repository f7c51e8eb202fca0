#pragma warning disable 1591

namespace Melrezo.TranslationFramework {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class CesLib : IResourceStringManager {
        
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
                        resourceMan = new Melrezo.TranslationFramework.DebugModeResourceManager("Melrezo.TranslationFramework.Resources.CesLib", typeof(CesLib).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.CesLib", typeof(CesLib).Assembly);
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

        public static string ALL_FILES_OPEN_FILE_FILTER {
            get {
                return GetResourceString("ALL_FILES_OPEN_FILE_FILTER");
            }
        }

        public static string CES_DATABASE_OPEN_FILE_FILTER {
            get {
                return GetResourceString("CES_DATABASE_OPEN_FILE_FILTER");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Couldn't Create {formname}.
        /// </summary>
        public static string COULDNTCREATESTAGE(string formname) {
            return GetResourceString("COULDNTCREATESTAGE", "{formname}", formname);
        }
        
        public static string CYCLICLOAD {
            get {
                return GetResourceString("CYCLICLOAD");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Failed To Set Attribute Form Named &apos;{form}&apos; On Table &apos;{table}&apos;.
        /// </summary>
        public static string FAILEDTOSETATTRIBUTEFORM(string form, string table) {
            return GetResourceString("FAILEDTOSETATTRIBUTEFORM", "{form}", form, "{table}", table);
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Failed To Set Selection Table By Name &apos;{tablename}&apos;.
        /// </summary>
        public static string FAILEDTOSETSELECTIONTABLE(string tablename) {
            return GetResourceString("FAILEDTOSETSELECTIONTABLE", "{tablename}", tablename);
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Failed To Set Subset Named &apos;{subset}&apos; On Table &apos;{table}&apos;.
        /// </summary>
        public static string FAILEDTOSETSUBSET(string subset, string table) {
            return GetResourceString("FAILEDTOSETSUBSET", "{subset}", subset, "{table}", table);
        }
        
        public static string FIXED {
            get {
                return GetResourceString("FIXED");
            }
        }
        
        public static string FREE {
            get {
                return GetResourceString("FREE");
            }
        }

        /// <summary>
        ///   Looks up a localized, string similar to Label removed {id}={label}.
        /// </summary>
        public static string LABELREMOVED(string id, string label) {
            return GetResourceString("LABELREMOVED", "{id}", id, "{label}", label);
        }

        /// <summary>
        ///   Looks up a localized string similar to Limit (not in use?).
        /// </summary>
        public static string LIMIT {
            get {
                return GetResourceString("LIMIT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Mismatch In Currency ({currency1}, {currency2}, {currency3}).
        /// </summary>
        public static string MISMATCHCURRENCY(string currency1, string currency2, string currency3) {
            return GetResourceString("MISMATCHCURRENCY", "{currency1}", currency1, "{currency2}", currency2, "{currency3}", currency3);
        }

        /// <summary>
        ///   Looks up a localized string similar to My Records.
        /// </summary>
        public static string MY_RECORDS {
            get {
                return GetResourceString("MY_RECORDS");
            }
        }
        
        public static string NEARNESS {
            get {
                return GetResourceString("NEARNESS");
            }
        }
        
        public static string NOSTAGE {
            get {
                return GetResourceString("NOSTAGE");
            }
        }
        
        public static string OPENDATABASE {
            get {
                return GetResourceString("OPENDATABASE");
            }
        }

        /// <summary>
        ///   Looks up a localized, resolved string similar to Error Opening {database} ({cause}).
        /// </summary>
        public static string OPENDATABASEERROR(string database, string cause) {
            return GetResourceString("OPENDATABASEERROR", "{database}", database, "{cause}", cause);
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Error Opening {database}.
        /// </summary>
        public static string OPENDATABASEERROR_SHORT(string database, string cause) {
            return GetResourceString("OPENDATABASEERROR_SHORT", "{database}", database, "{cause}", cause);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creating TREE structures.
        /// </summary>
        public static string OPENDB_CREATING_TREES {
            get {
                return GetResourceString("OPENDB_CREATING_TREES");
            }
        }

        /// <summary>
        ///   Looks up a localized, resolved string similar to Loaded {table}.
        /// </summary>
        public static string OPENDB_LOADED_TABLE(string table) {
            return GetResourceString("OPENDB_LOADED_TABLE", "{table}", table);
        }
        
        public static string PROJECTFILE_WRONG_VERSION {
            get {
                return GetResourceString("PROJECTFILE_WRONG_VERSION");
            }
        }
        
        public static string RECORDS {
            get {
                return GetResourceString("RECORDS");
            }
        }
        
        public static string RESULTS_ALPHABETICAL {
            get {
                return GetResourceString("RESULTS_ALPHABETICAL");
            }
        }
        
        public static string RESULTS_NEARNESS {
            get {
                return GetResourceString("RESULTS_NEARNESS");
            }
        }

        /// <summary>
        ///   Looks up a localized, resolved string similar to {stageno}: {stagetitle}.
        /// </summary>
        public static string RESULTS_STAGE(string stageno, string stagetitle) {
            return GetResourceString("RESULTS_STAGE", "{stageno}", stageno, "{stagetitle}", stagetitle);
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to {stageno}: {slope}.
        /// </summary>
        public static string RESULTS_STAGE_PERFORMANCE(string stageno, string slope) {
            return GetResourceString("RESULTS_STAGE_PERFORMANCE", "{stageno}", stageno, "{slope}", slope);
        }
        
        /// <summary>
        ///   Looks up a localized String, resolved string similar to Stage Disabled.
        /// </summary>
        public static string STAGEDISABLED {
            get {
                return GetResourceString("STAGEDISABLED");
            }
        }

        /// <summary>
        ///   Looks up a localized String, resolved string similar to Stage {number}.
        /// </summary>
        public static string STAGENUMBER(string number) {
            return GetResourceString("STAGENUMBER", "{number}", number);
        }

        /// <summary>
        ///   Looks up a localized String, resolved string similar to Standard.
        /// </summary>
        public static string STANDARDFILTER {
            get {
                return GetResourceString("STANDARDFILTER");
            }
        }
        
        public static string STANDARDFORM {
            get {
                return GetResourceString("STANDARDFORM");
            }
        }
        
        public static string SYNTHESIZED {
            get {
                return GetResourceString("SYNTHESIZED");
            }
        }
        
        public static string TREE {
            get {
                return GetResourceString("TREE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized, resolved string similar to Unit System Mismatch Your Database Uses The {unitsystem} Unit System.
        /// </summary>
        public static string UNITSYSTEMMISMATCH(string unitsystem) {
            return GetResourceString("UNITSYSTEMMISMATCH", "{unitsystem}", unitsystem);
        }
        
        public static string UNTITLED {
            get {
                return GetResourceString("UNTITLED");
            }
        }
        
        public static string USERFILTER {
            get {
                return GetResourceString("USERFILTER");
            }
        }
        
        public static string VERSUS {
            get {
                return GetResourceString("VERSUS");
            }
        }
        
        public static string X_AXIS {
            get {
                return GetResourceString("X_AXIS");
            }
        }
        
        public static string Y_AXIS {
            get {
                return GetResourceString("Y_AXIS");
            }
        }

        public static class Names {
            public const string ALL_FILES_OPEN_FILE_FILTER = "ALL_FILES_OPEN_FILE_FILTER";
            public const string CES_DATABASE_OPEN_FILE_FILTER = "CES_DATABASE_OPEN_FILE_FILTER";
            public const string COULDNTCREATESTAGE = "COULDNTCREATESTAGE";
            public const string CYCLICLOAD = "CYCLICLOAD";
            public const string FAILEDTOSETATTRIBUTEFORM = "FAILEDTOSETATTRIBUTEFORM";
            public const string FAILEDTOSETSELECTIONTABLE = "FAILEDTOSETSELECTIONTABLE";
            public const string FAILEDTOSETSUBSET = "FAILEDTOSETSUBSET";
            public const string FIXED = "FIXED";
            public const string FREE = "FREE";
            public const string LABELREMOVED = "LABELREMOVED";
            public const string LIMIT = "LIMIT";
            public const string MISMATCHCURRENCY = "MISMATCHCURRENCY";
            public const string MY_RECORDS = "MY_RECORDS";
            public const string NEARNESS = "NEARNESS";
            public const string NOSTAGE = "NOSTAGE";
            public const string OPENDATABASE = "OPENDATABASE";
            public const string OPENDATABASEERROR = "OPENDATABASEERROR";
            public const string OPENDATABASEERROR_SHORT = "OPENDATABASEERROR_SHORT";
            public const string OPENDB_CREATING_TREES = "OPENDB_CREATING_TREES";
            public const string OPENDB_LOADED_TABLE = "OPENDB_LOADED_TABLE";
            public const string PROJECTFILE_WRONG_VERSION = "PROJECTFILE_WRONG_VERSION";
            public const string RECORDS = "RECORDS";
            public const string RESULTS_ALPHABETICAL = "RESULTS_ALPHABETICAL";
            public const string RESULTS_NEARNESS = "RESULTS_NEARNESS";
            public const string RESULTS_STAGE = "RESULTS_STAGE";
            public const string RESULTS_STAGE_PERFORMANCE = "RESULTS_STAGE_PERFORMANCE";
            public const string STAGEDISABLED = "STAGEDISABLED";
            public const string STAGENUMBER = "STAGENUMBER";
            public const string STANDARDFILTER = "STANDARDFILTER";
            public const string STANDARDFORM = "STANDARDFORM";
            public const string SYNTHESIZED = "SYNTHESIZED";
            public const string TREE = "TREE";
            public const string UNITSYSTEMMISMATCH = "UNITSYSTEMMISMATCH";
            public const string UNTITLED = "UNTITLED";
            public const string USERFILTER = "USERFILTER";
            public const string VERSUS = "VERSUS";
            public const string X_AXIS = "X_AXIS";
            public const string Y_AXIS = "Y_AXIS";
        }
    }
}
#pragma warning restore 1591
