using System;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is suppose to be used on fields in classes 
    /// which are material properties.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class MaterialAttribute : Attribute
    {
    }
}
