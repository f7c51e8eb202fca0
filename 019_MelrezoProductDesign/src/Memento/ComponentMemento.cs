using System;
using System.Xml.Serialization;

namespace Melrezo.ProductDesign.Memento
{
    /// <summary>
    /// The component memento.
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "Component")]
    public class ComponentMemento
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the material GRUID.
        /// </summary>
        /// <value>The material GRUID.</value>
        public string MaterialGRUID { get; set; }

        /// <summary>
        /// Gets or sets the material identity.
        /// </summary>
        /// <value>The material identity.</value>
        public int MaterialIdentity { get; set; }

        /// <summary>
        /// Gets or sets the name of the process.
        /// </summary>
        /// <value>The name of the process.</value>
        public string ProcessName { get; set; }

        /// <summary>
        /// Gets or sets the name of the secondary process.
        /// </summary>
        /// <value>The name of the secondary process.</value>
        public string SecondaryProcessName { get; set; }

        /// <summary>
        /// Gets or sets the name of the grade.
        /// </summary>
        /// <value>The name of the grade.</value>
        public string GradeName { get; set; }

        /// <summary>
        /// Gets or sets the name of the eol.
        /// </summary>
        /// <value>The name of the eol.</value>
        public string EolName { get; set; }

        /// <summary>
        /// Gets or sets the mass.
        /// </summary>
        /// <value>The mass.</value>
        public double Mass { get; set; }

        /// <summary>
        /// Gets or sets the length.
        /// </summary>
        /// <value>The length.</value>
        public double Length { get; set; }

        /// <summary>
        /// Gets or sets the removed percentage.
        /// </summary>
        /// <value>The removed percentage.</value>
        public double RemovedPercentage { get; set; }

        /// <summary>
        /// Gets or sets the recovery ratio.
        /// </summary>
        /// <value>The recovery ratio.</value>
        public double RecoveryRatio { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        /// <value>The quantity.</value>
        public int Quantity { get; set; }

        /// <summary>
        /// Gets or sets the percentage.
        /// </summary>
        /// <value>The percentage.</value>
        public double RecycledPercentage { get; set; }

        /// <summary>
        /// Initialises a new instance of the <see cref="ComponentMemento"/> class. 
        /// </summary>
        public ComponentMemento()
        {
            // String fields default to empty rather than null so comparisons and saved XML see
            // empty text when a value is absent.
            EolName = "";
            ProcessName = "";
            SecondaryProcessName = "";
            MaterialGRUID = "";
            Name = "";
            // A new component defaults to quantity 1 and a recovery ratio of 100.
            Quantity = 1;
            RecoveryRatio = 100.0;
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
            // Equals skips MaterialGRUID, Quantity and RecoveryRatio, so two components differing
            // only in those are equal.
            if (obj == null || GetType() != obj.GetType())
                return false;
            var memento = (ComponentMemento)obj;
            if (Name != memento.Name)
                return false;
            if (MaterialIdentity != memento.MaterialIdentity)
                return false;
            if (ProcessName != memento.ProcessName)
                return false;
            if (SecondaryProcessName != memento.SecondaryProcessName)
                return false;
            if (EolName != memento.EolName)
                return false;
            // Doubles are compared exactly; any rounding difference makes components unequal.
            if (Mass != memento.Mass)
                return false;
            if (Length != memento.Length)
                return false;
            if (RemovedPercentage != memento.RemovedPercentage)
                return false;
            if (GradeName != memento.GradeName)
                return false;
            if (RecycledPercentage != memento.RecycledPercentage)
                return false;
            return true;
        }

        /// <summary>
        /// Update anything that is out of date or names that may change in new releases.
        /// </summary>
        /// <param name="productMemento"> </param>
        internal void Update(ProductMemento productMemento)
        {
            // The old "Recycled" grade is mapped to a 100% percentage grade.
            if (GradeName == "Recycled")
            {
                GradeName = "Percentage";
                RecycledPercentage = 100.0;
            }
            // This runs after the "Recycled" mapping and overrides it, so with UseRecycleFraction
            // every component ends with the "Standard" grade.
            if(productMemento.UseRecycleFraction)
            {
                GradeName = "Standard";
            }
            // Null or empty end-of-life names become "None".
            if (string.IsNullOrEmpty(EolName))
                EolName = "None";
        }
    }
}
