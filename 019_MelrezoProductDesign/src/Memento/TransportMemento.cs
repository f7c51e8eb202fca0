using System;
using System.Xml.Serialization;

namespace Melrezo.ProductDesign.Memento
{
    /// <summary>
    /// The transport memento.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "Transport" )]
    public class TransportMemento
    {
        /// <summary>
        /// Name and type default to empty strings rather than null.
        /// </summary>
        private string name = "";
        private string type = "";
        private double distance;

        /// <summary>
        /// Gets or sets the name of the transportation method.
        /// </summary>
        /// <value>The unique name.</value>
        public string Name
        {
            get{ return name; }
            set { name = value;}
        }

        /// <summary>
        /// Gets or sets the type of the transportation method.
        /// </summary>
        /// <value>The type name.</value>
        public string Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Gets or sets the distance.
        /// </summary>
        /// <value>The distance.</value>
        public double Distance
        {
            get { return distance; }
            set { distance = value; }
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
            // Hashes only Name, which Equals also compares, so equal mementos share a hash code.
            return Name == null ? 0 : Name.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>. </param><filterpriority>2</filterpriority>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;
            var memento = (TransportMemento)obj;
            // Distance is compared exactly, with no tolerance.
            if (name != memento.name || type != memento.type || distance != memento.distance)
                return false;
            return true;
        }
    }
}
