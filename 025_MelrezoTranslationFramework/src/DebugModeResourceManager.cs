/*
 * Provides a global debug flag and a resource manager that puts an asterisk before each string it
 * looks up.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Reflection;


namespace Melrezo.TranslationFramework
{
    public class StringManager
    {
        public static Boolean DebugMode { get; set; }
    }

    public class DebugModeResourceManager : ResourceManager
    {
        public DebugModeResourceManager(String baseName, Assembly assembly) : base(baseName, assembly) { }
        public override string GetString(string name, CultureInfo culture)
        {
            // A missing key makes the base lookup return null, and concatenation then yields just
            // "*".
            return "*" + base.GetString(name, culture);
        }
    }
}
