using System;
using System.Xml.Serialization;

namespace Melrezo.ProductDesign.Memento
{
    /// <summary>
    /// The process memento.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "Process")]
    public class ProcessMemento
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the process.
        /// </summary>
        /// <value>The process.</value>
        public string Process { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public double Amount { get; set; }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>. </param><filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            // An exact type match is required, so a subclass instance never equals a base
            // instance.
            if (obj == null || GetType() != obj.GetType())
                return false;
            var memento = (ProcessMemento)obj;
            // Static Equals handles null names on either side; Amount is compared exactly, with no
            // tolerance.
            return Equals(memento.Name, Name) && Equals(memento.Process, Process) && memento.Amount.Equals(Amount);
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        /// <filterpriority>2</filterpriority>
        public override int GetHashCode()
        {
            // Hashes the same three fields Equals compares, so equal mementos give equal hash
            // codes.
            int result = (Name != null ? Name.GetHashCode() : 0);
            result = (result * 397) ^ (Process != null ? Process.GetHashCode() : 0);
            result = (result * 397) ^ Amount.GetHashCode();
            return result;
        }
    }
}
