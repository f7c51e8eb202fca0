using System;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is used on fields in classes which are options on the model.
    /// This attribute indicates that there is a user change
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ModelOptionAttribute : Attribute
    {
    }
}
