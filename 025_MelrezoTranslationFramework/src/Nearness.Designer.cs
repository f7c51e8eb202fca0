namespace Melrezo.TranslationFramework {

    using System;
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Nearness : Melrezo.TranslationFramework.IResourceStringManager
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
                        resourceMan = new DebugModeResourceManager("Melrezo.TranslationFramework.Resources.Nearness",
                            typeof(Nearness).Assembly);
                    }
                    else
                    {
                        resourceMan = new global::System.Resources.ResourceManager(
                            "Melrezo.TranslationFramework.Resources.Nearness",
                            typeof(Nearness).Assembly);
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
    		public const string NEARNESS_COLUMN_HEADING = "NEARNESS_COLUMN_HEADING";
    	}
    	
        public static string NEARNESS_COLUMN_HEADING {
            get {
                return GetResourceString("NEARNESS_COLUMN_HEADING");
            }
        }
    }
}
