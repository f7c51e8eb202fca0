#pragma warning disable 1591

namespace Melrezo.TranslationFramework {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class CESWindowsGeneral : IResourceStringManager {
        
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
                        resourceMan = new Melrezo.TranslationFramework.DebugModeResourceManager("Melrezo.TranslationFramework.Resources.CESWindowsGeneral", typeof(CESWindowsGeneral).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.CESWindowsGeneral", typeof(CESWindowsGeneral).Assembly);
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
        
        public static string COMPARISON_BTN_TEXT {
            get {
                return GetResourceString("COMPARISON_BTN_TEXT");
            }
        }
        
        public static string SELECTION_BTN_TEXT {
            get {
                return GetResourceString("SELECTION_BTN_TEXT");
            }
        }

        public static class Names {
            public const string COMPARISON_BTN_TEXT = "COMPARISON_BTN_TEXT";
            public const string SELECTION_BTN_TEXT = "SELECTION_BTN_TEXT";
        }
    }
}
#pragma warning restore 1591
