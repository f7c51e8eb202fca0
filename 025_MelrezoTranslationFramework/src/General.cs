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
    public class General : global::Melrezo.TranslationFramework.IResourceStringManager {
        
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
                            "Melrezo.TranslationFramework.Resources.General", typeof(General).Assembly);
                }
                else if ((resourceMan == null)) {
                    // The base name must match the embedded resource name in this assembly, or
                    // every lookup returns null.
                    resourceMan = new global::System.Resources.ResourceManager(
                            "Melrezo.TranslationFramework.Resources.General", typeof(General).Assembly);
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
        ///   Looks up a localized string similar to Back.
        /// </summary>
        public static string BACK {
            get {
                return GetResourceString("BACK");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Abort.
        /// </summary>
        public static string BTN_ABORT {
            // The ampersand in the button texts marks the access key in WinForms-style labels; WPF
            // access keys use an underscore, so the text may need converting before use in WPF.
            get {
                return GetResourceString("BTN_ABORT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Apply.
        /// </summary>
        public static string BTN_APPLY {
            get {
                return GetResourceString("BTN_APPLY");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;&lt; &amp;Back.
        /// </summary>
        public static string BTN_BACK {
            // BTN_BACK and BACK are separate keys; the button text carries an access key marker
            // and arrows, while BACK is plain.
            get {
                return GetResourceString("BTN_BACK");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Cancel.
        /// </summary>
        public static string BTN_CANCEL {
            get {
                return GetResourceString("BTN_CANCEL");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Continue.
        /// </summary>
        public static string BTN_CONTINUE {
            get {
                return GetResourceString("BTN_CONTINUE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Finish.
        /// </summary>
        public static string BTN_FINISH {
            get {
                return GetResourceString("BTN_FINISH");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Help.
        /// </summary>
        public static string BTN_HELP {
            get {
                return GetResourceString("BTN_HELP");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Ignore.
        /// </summary>
        public static string BTN_IGNORE {
            get {
                return GetResourceString("BTN_IGNORE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Next &gt;&gt;.
        /// </summary>
        public static string BTN_NEXT {
            get {
                return GetResourceString("BTN_NEXT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;No.
        /// </summary>
        public static string BTN_NO {
            get {
                return GetResourceString("BTN_NO");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;OK.
        /// </summary>
        public static string BTN_OK {
            get {
                return GetResourceString("BTN_OK");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Retry.
        /// </summary>
        public static string BTN_RETRY {
            get {
                return GetResourceString("BTN_RETRY");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Try &amp;Again.
        /// </summary>
        public static string BTN_TRYAGAIN {
            get {
                return GetResourceString("BTN_TRYAGAIN");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Yes.
        /// </summary>
        public static string BTN_YES {
            get {
                return GetResourceString("BTN_YES");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aqua.
        /// </summary>
        public static string COLOR_AQUA {
            get {
                return GetResourceString("COLOR_AQUA");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Black.
        /// </summary>
        public static string COLOR_BLACK {
            get {
                return GetResourceString("COLOR_BLACK");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blue.
        /// </summary>
        public static string COLOR_BLUE {
            get {
                return GetResourceString("COLOR_BLUE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fuchsia.
        /// </summary>
        public static string COLOR_FUCHSIA {
            get {
                return GetResourceString("COLOR_FUCHSIA");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gray.
        /// </summary>
        public static string COLOR_GRAY {
            get {
                return GetResourceString("COLOR_GRAY");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Green.
        /// </summary>
        public static string COLOR_GREEN {
            get {
                return GetResourceString("COLOR_GREEN");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LightBlue.
        /// </summary>
        public static string COLOR_LIGHTBLUE {
            get {
                return GetResourceString("COLOR_LIGHTBLUE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LightCyan.
        /// </summary>
        public static string COLOR_LIGHTCYAN {
            get {
                return GetResourceString("COLOR_LIGHTCYAN");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LightGreen.
        /// </summary>
        public static string COLOR_LIGHTGREEN {
            get {
                return GetResourceString("COLOR_LIGHTGREEN");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LightMagenta.
        /// </summary>
        public static string COLOR_LIGHTMAGENTA {
            get {
                return GetResourceString("COLOR_LIGHTMAGENTA");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LightRed.
        /// </summary>
        public static string COLOR_LIGHTRED {
            get {
                return GetResourceString("COLOR_LIGHTRED");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to LightYellow.
        /// </summary>
        public static string COLOR_LIGHTYELLOW {
            get {
                return GetResourceString("COLOR_LIGHTYELLOW");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lime.
        /// </summary>
        public static string COLOR_LIME {
            get {
                return GetResourceString("COLOR_LIME");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Maroon.
        /// </summary>
        public static string COLOR_MAROON {
            get {
                return GetResourceString("COLOR_MAROON");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Navy.
        /// </summary>
        public static string COLOR_NAVY {
            get {
                return GetResourceString("COLOR_NAVY");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (None).
        /// </summary>
        public static string COLOR_NONE {
            // The parentheses are part of the text, so the no-colour entry is shown apart from
            // colour names.
            get {
                return GetResourceString("COLOR_NONE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Olive.
        /// </summary>
        public static string COLOR_OLIVE {
            get {
                return GetResourceString("COLOR_OLIVE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Orange.
        /// </summary>
        public static string COLOR_ORANGE {
            get {
                return GetResourceString("COLOR_ORANGE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purple.
        /// </summary>
        public static string COLOR_PURPLE {
            get {
                return GetResourceString("COLOR_PURPLE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Red.
        /// </summary>
        public static string COLOR_RED {
            get {
                return GetResourceString("COLOR_RED");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Silver.
        /// </summary>
        public static string COLOR_SILVER {
            get {
                return GetResourceString("COLOR_SILVER");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Teal.
        /// </summary>
        public static string COLOR_TEAL {
            get {
                return GetResourceString("COLOR_TEAL");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to White.
        /// </summary>
        public static string COLOR_WHITE {
            get {
                return GetResourceString("COLOR_WHITE");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yellow.
        /// </summary>
        public static string COLOR_YELLOW {
            get {
                return GetResourceString("COLOR_YELLOW");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data copied to clipboard.
        /// </summary>
        public static string COPIED_TO_CLIPBOARD {
            get {
                return GetResourceString("COPIED_TO_CLIPBOARD");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        public static string COPY {
            get {
                return GetResourceString("COPY");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward.
        /// </summary>
        public static string FORWARD {
            get {
                return GetResourceString("FORWARD");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help.
        /// </summary>
        public static string HELP {
            get {
                return GetResourceString("HELP");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert.
        /// </summary>
        public static string INSERT {
            get {
                return GetResourceString("INSERT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string NAME {
            get {
                return GetResourceString("NAME");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page {pagenumber} of {pagetotal}.
        /// </summary>
        public static string PAGEXOFY(string pagenumber, string pagetotal) {
            // For example pagenumber "2" and pagetotal "5" give "Page 2 of 5"; pagenumber is
            // replaced first, so a value of "{pagetotal}" would be replaced too.
            return GetResourceString("PAGEXOFY", "{pagenumber}", pagenumber, "{pagetotal}", pagetotal);
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print.
        /// </summary>
        public static string PRINT {
            get {
                return GetResourceString("PRINT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy page to Clipboard.
        /// </summary>
        public static string TB_BTN_COPY {
            get {
                return GetResourceString("TB_BTN_COPY");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open help topic.
        /// </summary>
        public static string TB_BTN_HELP {
            get {
                return GetResourceString("TB_BTN_HELP");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Print page.
        /// </summary>
        public static string TB_BTN_PRINT {
            get {
                return GetResourceString("TB_BTN_PRINT");
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Video Tutorials.
        /// </summary>
        public static string VIDEO_TUTORIALS {
            get {
                return GetResourceString("VIDEO_TUTORIALS");
            }
        }
        
        /// <summary>
        /// Key constants for callers that need a key as text; each must stay equal to the string
        /// passed in the matching accessor.
        /// </summary>
        public static class Names {
            public const string BACK = "BACK";
            public const string BTN_ABORT = "BTN_ABORT";
            public const string BTN_APPLY = "BTN_APPLY";
            public const string BTN_BACK = "BTN_BACK";
            public const string BTN_CANCEL = "BTN_CANCEL";
            public const string BTN_CONTINUE = "BTN_CONTINUE";
            public const string BTN_FINISH = "BTN_FINISH";
            public const string BTN_HELP = "BTN_HELP";
            public const string BTN_IGNORE = "BTN_IGNORE";
            public const string BTN_NEXT = "BTN_NEXT";
            public const string BTN_NO = "BTN_NO";
            public const string BTN_OK = "BTN_OK";
            public const string BTN_RETRY = "BTN_RETRY";
            public const string BTN_TRYAGAIN = "BTN_TRYAGAIN";
            public const string BTN_YES = "BTN_YES";
            public const string COLOR_AQUA = "COLOR_AQUA";
            public const string COLOR_BLACK = "COLOR_BLACK";
            public const string COLOR_BLUE = "COLOR_BLUE";
            public const string COLOR_FUCHSIA = "COLOR_FUCHSIA";
            public const string COLOR_GRAY = "COLOR_GRAY";
            public const string COLOR_GREEN = "COLOR_GREEN";
            public const string COLOR_LIGHTBLUE = "COLOR_LIGHTBLUE";
            public const string COLOR_LIGHTCYAN = "COLOR_LIGHTCYAN";
            public const string COLOR_LIGHTGREEN = "COLOR_LIGHTGREEN";
            public const string COLOR_LIGHTMAGENTA = "COLOR_LIGHTMAGENTA";
            public const string COLOR_LIGHTRED = "COLOR_LIGHTRED";
            public const string COLOR_LIGHTYELLOW = "COLOR_LIGHTYELLOW";
            public const string COLOR_LIME = "COLOR_LIME";
            public const string COLOR_MAROON = "COLOR_MAROON";
            public const string COLOR_NAVY = "COLOR_NAVY";
            public const string COLOR_NONE = "COLOR_NONE";
            public const string COLOR_OLIVE = "COLOR_OLIVE";
            public const string COLOR_ORANGE = "COLOR_ORANGE";
            public const string COLOR_PURPLE = "COLOR_PURPLE";
            public const string COLOR_RED = "COLOR_RED";
            public const string COLOR_SILVER = "COLOR_SILVER";
            public const string COLOR_TEAL = "COLOR_TEAL";
            public const string COLOR_WHITE = "COLOR_WHITE";
            public const string COLOR_YELLOW = "COLOR_YELLOW";
            public const string COPIED_TO_CLIPBOARD = "COPIED_TO_CLIPBOARD";
            public const string COPY = "COPY";
            public const string FORWARD = "FORWARD";
            public const string HELP = "HELP";
            public const string INSERT = "INSERT";
            public const string NAME = "NAME";
            public const string PAGEXOFY = "PAGEXOFY";
            public const string PRINT = "PRINT";
            public const string TB_BTN_COPY = "TB_BTN_COPY";
            public const string TB_BTN_HELP = "TB_BTN_HELP";
            public const string TB_BTN_PRINT = "TB_BTN_PRINT";
            public const string VIDEO_TUTORIALS = "VIDEO_TUTORIALS";
        }
    }
}
