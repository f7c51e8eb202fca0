using System;
using System.Collections.Generic;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute indicates that the model is expecting that the value of
    /// the field which uses it comes from a discrete list of values.  It can 
    /// be used on fields which are integers or doubles.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class ValuesAttribute : Attribute
    {
        /// <summary>
        /// The params array is stored directly rather than copied. With no arguments the list is
        /// empty, and the values keep the order in which they are written.
        /// </summary>
        public ValuesAttribute(params double[] valuelist)
        {
            ListValues = valuelist;
        }

        /// <summary>
        /// Returns an IList of the allowed values.
        /// </summary>
        public IList<double> ListValues { get; private set; }
    }
}
