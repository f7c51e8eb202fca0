using System;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is used on fields in classes which represent a process
    /// in the model. When encountered the framework will assume that the 
    /// field is a class containing processes to generate a list of possible
    /// processes which would be valid
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ProcessAttribute : Attribute
    {
        /// <summary>
        /// With no subset, Subset stays null.
        /// </summary>
        public ProcessAttribute()
        {

        }

        /// <summary>
        /// If specified there maybe a subset of process with certain names which should
        /// be used using this name.
        /// </summary>
        /// <param name="subset"></param>
        public ProcessAttribute(string subset)
        {
            // Subset narrows the processes to those under this name; a null or empty value here is
            // stored as given.
            Subset = subset;
        }

        /// <summary>
        /// If specified there maybe a subset of process with certain names which should
        /// be used.
        /// </summary>
        public string Subset { get; set; }
    }
}
