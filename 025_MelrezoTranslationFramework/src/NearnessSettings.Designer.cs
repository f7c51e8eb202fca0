namespace Melrezo.TranslationFramework {

    using System;
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class NearnessSettings : Melrezo.TranslationFramework.IResourceStringManager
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
                        resourceMan = new DebugModeResourceManager("Melrezo.TranslationFramework.Resources.NearnessSettings",
                            typeof(NearnessSettings).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager(
                            "Melrezo.TranslationFramework.Resources.NearnessSettings",
                            typeof(NearnessSettings).Assembly);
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
    		public const string ATTRIBUTEEXCLUDED_TOOLTIP = "ATTRIBUTEEXCLUDED_TOOLTIP";
    		public const string CLEARALL = "CLEARALL";
    		public const string DEFAULTS = "DEFAULTS";
    		public const string IDENTICAL = "IDENTICAL";
    		public const string IDENTICAL_TOOLTIP = "IDENTICAL_TOOLTIP";
    		public const string NOVALUEAVAILABLE = "NOVALUEAVAILABLE";
    		public const string PERCENTCOLUMNHEADER = "PERCENTCOLUMNHEADER";
    		public const string SAMEORHIGHER = "SAMEORHIGHER";
    		public const string SAMEORHIGHER_TOOLTIP = "SAMEORHIGHER_TOOLTIP";
    		public const string SAMEORLOWER = "SAMEORLOWER";
    		public const string SAMEORLOWER_TOOLTIP = "SAMEORLOWER_TOOLTIP";
    		public const string SHOWALLATTRIBUTES = "SHOWALLATTRIBUTES";
    		public const string TITLE = "TITLE";
    		public const string WEIGHTING_REQUIRED = "WEIGHTING_REQUIRED";
    		public const string WEIGHTING_TOOLTIP = "WEIGHTING_TOOLTIP";
    		public const string WEIGHTINGCOLUMNHEADER = "WEIGHTINGCOLUMNHEADER";
    	}
    	
        public static string ATTRIBUTEEXCLUDED_TOOLTIP {
            get {
                return GetResourceString("ATTRIBUTEEXCLUDED_TOOLTIP");
            }
        }
        public static string CLEARALL {
            get {
                return GetResourceString("CLEARALL");
            }
        }
        public static string DEFAULTS {
            get {
                return GetResourceString("DEFAULTS");
            }
        }
        public static string IDENTICAL {
            get {
                return GetResourceString("IDENTICAL");
            }
        }
        public static string IDENTICAL_TOOLTIP {
            get {
                return GetResourceString("IDENTICAL_TOOLTIP");
            }
        }
        public static string NOVALUEAVAILABLE {
            get {
                return GetResourceString("NOVALUEAVAILABLE");
            }
        }
        public static string PERCENTCOLUMNHEADER {
            get {
                return GetResourceString("PERCENTCOLUMNHEADER");
            }
        }
        public static string SAMEORHIGHER {
            get {
                return GetResourceString("SAMEORHIGHER");
            }
        }
        public static string SAMEORHIGHER_TOOLTIP {
            get {
                return GetResourceString("SAMEORHIGHER_TOOLTIP");
            }
        }
        public static string SAMEORLOWER {
            get {
                return GetResourceString("SAMEORLOWER");
            }
        }
        public static string SAMEORLOWER_TOOLTIP {
            get {
                return GetResourceString("SAMEORLOWER_TOOLTIP");
            }
        }
        public static string SHOWALLATTRIBUTES {
            get {
                return GetResourceString("SHOWALLATTRIBUTES");
            }
        }
        public static string TITLE {
            get {
                return GetResourceString("TITLE");
            }
        }
        public static string WEIGHTING_REQUIRED {
            get {
                return GetResourceString("WEIGHTING_REQUIRED");
            }
        }
        public static string WEIGHTING_TOOLTIP {
            get {
                return GetResourceString("WEIGHTING_TOOLTIP");
            }
        }
        public static string WEIGHTINGCOLUMNHEADER {
            get {
                return GetResourceString("WEIGHTINGCOLUMNHEADER");
            }
        }
    }
}
