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
    public class Exporter : global::Melrezo.TranslationFramework.IResourceStringManager {
        
        /// <summary>
        /// Created on first use by the ResourceManager getter and shared by every accessor in this
        /// class; null means the next lookup builds it again.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        ///   Internal use only.
        /// </summary>
        internal static void DeleteResourceManager() {
            // Clearing the cache makes the next lookup pick the resource source again, so a change
            // to StringManager.DebugMode or design mode only takes effect after this call.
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
                    // Debug or designer builds read the same "Resources.Exporter" base name
                    // through DebugModeResourceManager.
                    resourceMan = new DebugModeResourceManager(
                            "Melrezo.TranslationFramework.Resources.Exporter", typeof(Exporter).Assembly);
                }
                else if ((resourceMan == null)) {
                    // The base name must match the embedded resource name in this assembly, or
                    // every lookup returns null.
                    resourceMan = new global::System.Resources.ResourceManager(
                            "Melrezo.TranslationFramework.Resources.Exporter", typeof(Exporter).Assembly);
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static string GetResourceString(string key, params string[] tokens) {
            // GetString returns null for an unknown key, and the Replace call below then throws
            // NullReferenceException if any tokens were passed.
            string str = ResourceManager.GetString(key);
            for (int i = 0; i < tokens.Length; i+=2) {
                // Pairs are applied in order, so a value containing a later placeholder is
                // replaced again; for example "{a}"→"{b}" then "{b}"→"x" turns "{a}" into "x".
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
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string CANCEL {
            get {
                return GetResourceString("CANCEL");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export.
        /// </summary>
        public static string EXPORT {
            get {
                return GetResourceString("EXPORT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to Clipboard.
        /// </summary>
        public static string EXPORT_TO_CLIPBOARD {
            get {
                return GetResourceString("EXPORT_TO_CLIPBOARD");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to File.
        /// </summary>
        public static string EXPORT_TO_FILE {
            get {
                return GetResourceString("EXPORT_TO_FILE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exporting records to {exporter}.
        /// </summary>
        public static string EXPORTING_RECORDS_TO(string exporter) {
            // For example, exporter "Excel" gives "Exporting records to Excel"; a null exporter
            // makes string.Replace throw.
            return GetResourceString("EXPORTING_RECORDS_TO", "{exporter}", exporter);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Melrezo MI records.
        /// </summary>
        public static string MODEL {
            get {
                return GetResourceString("MODEL");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string UNITS {
            get {
                return GetResourceString("UNITS");
            }
        }
        
        /// <summary>
        /// Key constants for callers that need a key as text; each must stay equal to the string
        /// passed in the matching accessor.
        /// </summary>
        public static class Names {
            public const string CANCEL = "CANCEL";
            public const string EXPORT = "EXPORT";
            public const string EXPORT_TO_CLIPBOARD = "EXPORT_TO_CLIPBOARD";
            public const string EXPORT_TO_FILE = "EXPORT_TO_FILE";
            public const string EXPORTING_RECORDS_TO = "EXPORTING_RECORDS_TO";
            public const string MODEL = "MODEL";
            public const string UNITS = "UNITS";
        }
    }
}
