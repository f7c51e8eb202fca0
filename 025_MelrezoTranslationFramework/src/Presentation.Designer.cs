namespace Melrezo.TranslationFramework {

    using System;
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Presentation : Melrezo.TranslationFramework.IResourceStringManager
    {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static void DeleteResourceManager()
        {
            resourceMan = null;
        }            
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    if (StringManager.DebugMode || System.ComponentModel.DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject()))
                    {
                        resourceMan = new DebugModeResourceManager("Melrezo.TranslationFramework.Resources.Presentation",
                            typeof(Presentation).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager(
                            "Melrezo.TranslationFramework.Resources.Presentation",
                            typeof(Presentation).Assembly);
                    }
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static string GetResourceString(string key, params string[] tokens) {
            string s = ResourceManager.GetString(key);
            for (int tokenCounter = 0; tokenCounter < tokens.Length; tokenCounter += 2)
            {
                s = s.Replace(tokens[tokenCounter], tokens[tokenCounter + 1]);
            }
            return s;
        }

        public string GetString(string key, params string[] tokens)
        {
            return GetResourceString(key, tokens);
        }
    
    	public static class Names
    	{
    		public const string BTN_APPLY = "BTN_APPLY";
    		public const string BTN_BROWSE = "BTN_BROWSE";
    		public const string BTN_CANCEL = "BTN_CANCEL";
    		public const string BTN_CLEAR = "BTN_CLEAR";
    		public const string BTN_NEW = "BTN_NEW";
    		public const string BTN_OK = "BTN_OK";
    		public const string BTN_OPEN = "BTN_OPEN";
    		public const string BTN_SAVE = "BTN_SAVE";
    	}
    	
        public static string BTN_APPLY {
            get {
                return GetResourceString("BTN_APPLY");
            }
        }
        public static string BTN_BROWSE {
            get {
                return GetResourceString("BTN_BROWSE");
            }
        }
        public static string BTN_CANCEL {
            get {
                return GetResourceString("BTN_CANCEL");
            }
        }
        public static string BTN_CLEAR {
            get {
                return GetResourceString("BTN_CLEAR");
            }
        }
        public static string BTN_NEW {
            get {
                return GetResourceString("BTN_NEW");
            }
        }
        public static string BTN_OK {
            get {
                return GetResourceString("BTN_OK");
            }
        }
        public static string BTN_OPEN {
            get {
                return GetResourceString("BTN_OPEN");
            }
        }
        public static string BTN_SAVE {
            get {
                return GetResourceString("BTN_SAVE");
            }
        }
    }
}
