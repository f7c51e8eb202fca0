using System;

namespace Melrezo.HybridSynthesizer
{
    /// <summary>
    /// Used to add custom help file via helpfilepath attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Field)]
    public class HelpFileAttribute : Attribute
    {
        /// <summary>
        /// Path is stored as given; null or empty is accepted without checks.
        /// </summary>
        public HelpFileAttribute(String path)
        {
            this.Path = path;
        }

        /// <summary>
        /// Private setter makes the path fixed once the attribute is constructed.
        /// </summary>
        public String Path { get; private set; }
    }
}
