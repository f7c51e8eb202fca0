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
    public class Framework : global::Melrezo.TranslationFramework.IResourceStringManager {
        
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
                            "Melrezo.TranslationFramework.Resources.Framework", typeof(Framework).Assembly);
                }
                else if ((resourceMan == null)) {
                    // The base name must match the embedded resource name in this assembly, or
                    // every lookup returns null.
                    resourceMan = new global::System.Resources.ResourceManager(
                            "Melrezo.TranslationFramework.Resources.Framework", typeof(Framework).Assembly);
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
        /// Instance entry point required by IResourceStringManager; callers with placeholder text
        /// can pass their own token pairs here.
        /// </summary>
        public string GetString(string key, params string[] tokens) {
            return GetResourceString(key, tokens);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem opening file: Please check the file is still available and that correct file permissions are set for the folder.
        /// </summary>
        public static string ERROR_LOADING_FILE {
            get {
                return GetResourceString("ERROR_LOADING_FILE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Error.
        /// </summary>
        public static string ERROR_LOADING_FILE_TITLE {
            get {
                return GetResourceString("ERROR_LOADING_FILE_TITLE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem saving file: Please check the file is still available and that correct file permissions are set for the folder.
        /// </summary>
        public static string ERROR_SAVING_FILE {
            get {
                return GetResourceString("ERROR_SAVING_FILE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Error.
        /// </summary>
        public static string ERROR_SAVING_FILE_TITLE {
            get {
                return GetResourceString("ERROR_SAVING_FILE_TITLE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open {app} Help.
        /// </summary>
        public static string HELP_TITLE {
            // The text contains "{app}" but no tokens are passed, so callers get the placeholder
            // unfilled and must replace it themselves, or go through GetString with token pairs.
            get {
                return GetResourceString("HELP_TITLE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Infinity.
        /// </summary>
        public static string Infinity {
            get {
                return GetResourceString("Infinity");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value provided could not be converted to a double.
        /// </summary>
        public static string ParseDouble_ValidationError {
            get {
                return GetResourceString("ParseDouble_ValidationError");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value must be positive (0 exclusive).
        /// </summary>
        public static string Positive_ValidationError {
            get {
                return GetResourceString("Positive_ValidationError");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LowValue cannot exceed HighValue.
        /// </summary>
        public static string Range_InvalidLimits {
            get {
                return GetResourceString("Range_InvalidLimits");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {parent}.LowValue must not exceed {parent}.HighValue.
        /// </summary>
        public static string Range_LowValueNotExceedingHighValue {
            // Returned with "{parent}" still in the text; the caller must fill it.
            get {
                return GetResourceString("Range_LowValueNotExceedingHighValue");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value must be between {low} and {high}.
        /// </summary>
        public static string Range_ValidationError {
            // Returned with "{low}" and "{high}" unfilled; for example
            // GetString(Names.Range_ValidationError, "{low}", "0", "{high}", "10") gives "The
            // value must be between 0 and 10".
            get {
                return GetResourceString("Range_ValidationError");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value must be between {low} and {high} {excluded}.
        /// </summary>
        public static string Range_ValidationError_BoundsExcluded {
            // Returned with "{low}", "{high}" and "{excluded}" unfilled; the caller must replace
            // all three.
            get {
                return GetResourceString("Range_ValidationError_BoundsExcluded");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unhandled case: {case}.
        /// </summary>
        public static string UnhandledCase {
            // Returned with "{case}" unfilled; the caller must replace it.
            get {
                return GetResourceString("UnhandledCase");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be an integer.
        /// </summary>
        public static string VALUE_MUST_BE_INTEGER {
            get {
                return GetResourceString("VALUE_MUST_BE_INTEGER");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be a number.
        /// </summary>
        public static string VALUE_MUST_BE_NUMBER {
            get {
                return GetResourceString("VALUE_MUST_BE_NUMBER");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inserted String cannot be copied to Clipboard.
        /// </summary>
        public static string VALUE_NOT_STRING {
            get {
                return GetResourceString("VALUE_NOT_STRING");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must enter a number.
        /// </summary>
        public static string YouMustEnterANumber {
            get {
                return GetResourceString("YouMustEnterANumber");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The value must be zero or positive.
        /// </summary>
        public static string ZeroOrPositive_ValidationError {
            get {
                return GetResourceString("ZeroOrPositive_ValidationError");
            }
        }
        
        /// <summary>
        /// Key constants for callers that need a key as text; each must stay equal to the string
        /// passed in the matching accessor.
        /// </summary>
        public static class Names {
            public const string ERROR_LOADING_FILE = "ERROR_LOADING_FILE";
            public const string ERROR_LOADING_FILE_TITLE = "ERROR_LOADING_FILE_TITLE";
            public const string ERROR_SAVING_FILE = "ERROR_SAVING_FILE";
            public const string ERROR_SAVING_FILE_TITLE = "ERROR_SAVING_FILE_TITLE";
            public const string HELP_TITLE = "HELP_TITLE";
            /// <summary>
            /// This key is in mixed case, unlike most keys here; resource lookups use this exact
            /// text, so changing the case here or in the table breaks the lookup.
            /// </summary>
            public const string Infinity = "Infinity";
            public const string ParseDouble_ValidationError = "ParseDouble_ValidationError";
            public const string Positive_ValidationError = "Positive_ValidationError";
            public const string Range_InvalidLimits = "Range_InvalidLimits";
            public const string Range_LowValueNotExceedingHighValue = "Range_LowValueNotExceedingHighValue";
            public const string Range_ValidationError = "Range_ValidationError";
            public const string Range_ValidationError_BoundsExcluded = "Range_ValidationError_BoundsExcluded";
            public const string UnhandledCase = "UnhandledCase";
            public const string VALUE_MUST_BE_INTEGER = "VALUE_MUST_BE_INTEGER";
            public const string VALUE_MUST_BE_NUMBER = "VALUE_MUST_BE_NUMBER";
            public const string VALUE_NOT_STRING = "VALUE_NOT_STRING";
            public const string YouMustEnterANumber = "YouMustEnterANumber";
            public const string ZeroOrPositive_ValidationError = "ZeroOrPositive_ValidationError";
        }
    }
}
