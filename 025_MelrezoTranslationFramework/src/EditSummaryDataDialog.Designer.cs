#pragma warning disable 1591

namespace Melrezo.TranslationFramework {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public class EditSummaryDataDialog : IResourceStringManager {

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
                        resourceMan = new Melrezo.TranslationFramework.DebugModeResourceManager("Melrezo.TranslationFramework.Resources.EditSummaryDataDialog", typeof(EditSummaryDataDialog).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager("Melrezo.TranslationFramework.Resources.EditSummaryDataDialog", typeof(EditSummaryDataDialog).Assembly);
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
        ///   Looks up a localized string similar to Close without saving the record.
        /// </summary>
        public static string CancelButtonToolTip {
            get {
                return GetResourceString("CancelButtonToolTip");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save the record and close.
        /// </summary>
        public static string OkButtonToolTip {
            get {
                return GetResourceString("OkButtonToolTip");
            }
        }

        public static class Names {
            public const string CancelButtonToolTip = "CancelButtonToolTip";
            public const string OkButtonToolTip = "OkButtonToolTip";
        }
    }
}
#pragma warning restore 1591
