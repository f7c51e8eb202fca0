using System;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is used on fields in enumerated classes which represent 
    /// options in the options framework. The attribute is never required but 
    /// may be used to control how the values are displayed if more control is
    /// required over the display over a call toe the ToString method
    /// </summary>
    public class OptionAttribute : Attribute
    {

    }
}
