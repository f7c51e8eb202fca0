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
    public class LimitBar : global::Melrezo.TranslationFramework.IResourceStringManager {
        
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
                            "Melrezo.TranslationFramework.Resources.LimitBar", typeof(LimitBar).Assembly);
                }
                else if ((resourceMan == null)) {
                    // The base name must match the embedded resource name in this assembly, or
                    // every lookup returns null.
                    resourceMan = new global::System.Resources.ResourceManager(
                            "Melrezo.TranslationFramework.Resources.LimitBar", typeof(LimitBar).Assembly);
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
        ///   Looks up a localized string similar to A custom envelope has been chosen for the {subset} component subset.
        /// </summary>
        public static string LIMITBAR_CUSTOM_ENVELOPE(string subset) {
            // A null subset makes string.Replace throw ArgumentNullException? No: a null new value
            // is allowed and removes the placeholder, so the subset name is simply left out.
            return GetResourceString("LIMITBAR_CUSTOM_ENVELOPE", "{subset}", subset);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Limit Bar.
        /// </summary>
        public static string TITLE {
            get {
                // TITLE is only a key within this class's table; other classes may use the same
                // key with different text.
                return GetResourceString("TITLE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {low} to {high}.
        /// </summary>
        public static string TOOLTIP(string low, string high) {
            // For example low "10" and high "200" give "10 to 200"; "{low}" is replaced first, so
            // a low value containing "{high}" is replaced as well.
            return GetResourceString("TOOLTIP", "{low}", low, "{high}", high);
        }
        
        public static class Names {
            public const string LIMITBAR_CUSTOM_ENVELOPE = "LIMITBAR_CUSTOM_ENVELOPE";
            public const string TITLE = "TITLE";
            public const string TOOLTIP = "TOOLTIP";
        }
    }
}
