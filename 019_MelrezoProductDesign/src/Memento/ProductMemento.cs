using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Melrezo.ProductDesign.Memento
{
    /// <summary>
    /// The product memento.
    /// </summary>
    [Serializable]
    [XmlRoot("Product", Namespace = "", IsNullable = false)]
    [XmlType(TypeName = "Product")]
    public class ProductMemento
    {
        private string notes;

        /// <summary>
        /// These attributes sit on private fields, which XmlSerializer does not process; the public
        /// list properties below are what is serialised.
        /// </summary>
        [XmlArrayItem("Component", typeof (ComponentMemento))]
        [XmlArray("Components")]
        private List<ComponentMemento> components = new List<ComponentMemento>();

        [XmlArray("Transports")]
        [XmlArrayItem("Transport", typeof (TransportMemento))]
        private List<TransportMemento> transports = new List<TransportMemento>();

        [XmlArray("Processes")]
        [XmlArrayItem("Process", typeof (ProcessMemento))]
        private List<ProcessMemento> processes = new List<ProcessMemento>();

        /// <summary>
        /// Initialises a new instance of the <see cref="ProductMemento"/> class. 
        /// </summary>
        public ProductMemento()
        {
            // Set here so a memento always has header states, even when the XML lacks them.
            HeaderStates = new HeaderStates();
        }

        /// <summary>
        /// Update the memento to include any out of date types, member, name changes and so on.
        /// </summary>
        public void Update()
        {
            // Only components are updated; transports and processes are left as read.
            foreach (var componentMemento in components)
            {
                componentMemento.Update( this );
            }
        }

        /// <summary>
        /// Gets or sets the components.
        /// </summary>
        /// <value>The components.</value>
        public List<ComponentMemento> Components
        {
            get { return components; }
            set { components = value; }
        }

        /// <summary>
        /// Gets or sets the transports.
        /// </summary>
        /// <value>The transports.</value>
        public List<TransportMemento> Transports
        {
            get { return transports; }
            set { transports = value; }
        }

        /// <summary>
        /// Gets or sets the processes.
        /// </summary>
        /// <value>The processes.</value>
        public List<ProcessMemento> Processes
        {
            get { return processes; }
            set { processes = value; }
        }

        /// <summary>
        /// Gets or sets the Ecoprofile database name.
        /// </summary>
        /// <value>The Ecoprofile database name.</value>
        public string DbName { get; set; }

        /// <summary>
        /// Gets or sets the name of the product.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets whether to include cost analysis.
        /// </summary>
        /// <value>Include the cost analysis when <c>true</c>.</value>
        public bool IncludeCostAnalysis { get; set; }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        /// <value>The width.</value>
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        /// <value>The height.</value>
        public double Height { get; set; }

        /// <summary>
        /// Gets or sets the depth.
        /// </summary>
        /// <value>The depth.</value>
        public double Depth { get; set; }

        /// <summary>
        /// Gets or sets the production location.
        /// </summary>
        /// <value>The production location.</value>
        public string CountryOfProduction { get; set; }

        /// <summary>
        /// Gets or sets the country of use.
        /// </summary>
        /// <value>The country of use.</value>
        public string CountryOfUse { get; set; }

        /// <summary>
        /// Gets or sets the notes.
        /// </summary>
        /// <value>The notes.</value>
        public string Notes
        {
            get{ return notes; }
            set
            {
                // Required to deal with a bug in the XML serialisation - it isn't quite converting \r\n to XML.
                // This causes problems when reading the data back in - it does \r\r\n.
                notes = value;
                // Null notes are stored as null and skip the normalisation.
                if (notes == null)
                    return;
                // All line breaks are reduced to "\n" and then written as "\r\n", so "a\r\nb" and
                // "a\nb" both become "a\r\nb".
                notes = notes.Replace("\r", "");
                notes = notes.Replace("\n", "\r\n");
            }
        }

        /// <summary>
        /// Gets or sets the fuel rate.
        /// </summary>
        /// <value>The fuel rate.</value>
        public FuelRate FuelRate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use recycle fraction.
        /// </summary>
        /// <value><c>true</c>, if use recycle fraction set; otherwise, <c>false</c>.</value>
        public bool UseRecycleFraction { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [uses power].
        /// </summary>
        /// <value><c>true</c>if it has a static use; otherwise, <c>false</c>.</value>
        public bool IsPowered { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [uses distance].
        /// </summary>
        /// <value><c>true</c> if [uses distance]; otherwise, <c>false</c>.</value>
        public bool IsMobile { get; set; }

        /// <summary>
        /// Gets or sets the type of the mobile transport.
        /// </summary>
        /// <value>The type of the mobile transport.</value>
        public string MobileTransportType { get; set; }

        /// <summary>
        /// Gets or sets the type of the fuel.
        /// </summary>
        /// <value>The type of the fuel.</value>
        public string StaticFuelType { get; set; }

        /// <summary>
        /// Gets or sets the usage hours per day.
        /// </summary>
        /// <value>The usage hours per day.</value>
        public double StaticUsageHoursPerDay { get; set; }

        /// <summary>
        /// Gets or sets the usage days per year.
        /// </summary>
        /// <value>The usage days per year.</value>
        public double StaticUsageDaysPerYear { get; set; }

        /// <summary>
        /// Gets or sets the power unit symbol.
        /// </summary>
        /// <value>The power unit symbol.</value>
        public string StaticPowerUnitSymbol { get; set; }

        /// <summary>
        /// Gets or sets the power rating.
        /// </summary>
        /// <value>The power rating.</value>
        public double StaticPowerRating { get; set; }

        /// <summary>
        /// Gets or sets the km per day.
        /// </summary>
        /// <value>The km per day.</value>
        public double MobileDistanceKmPerDay{ get; set; }

        /// <summary>
        /// Gets or sets the usage days per year.
        /// </summary>
        /// <value>The usage days per year.</value>
        public double MobileUsageDaysPerYear { get; set; }

        /// <summary>
        /// Gets or sets the life of the product.
        /// </summary>
        /// <value>The life of the product.</value>
        public double ProductLife { get; set; }

        /// <summary>
        /// Gets or sets the output type.
        /// </summary>
        /// <value>The output type.</value>
        public string OutputType { get; set; }

        /// <summary>
        /// Gets or sets the image.
        /// </summary>
        /// <value>The image.</value>
        public string Image { get; set; }

        /// <summary>
        /// Gets or sets the header states.
        /// </summary>
        /// <value>The header states.</value>
        public HeaderStates HeaderStates { get; set; }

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

        private bool ProductInformationIsDifferent(ProductMemento memento)
        {
            // Dimensions matter only when cost analysis is included; otherwise differing sizes are
            // ignored.
            return IncludeCostAnalysis != memento.IncludeCostAnalysis  || 
                (IncludeCostAnalysis && ( Width != memento.Width || Depth != memento.Depth || Height != memento.Height));
        }

        private bool MobileUseIsDifferent(ProductMemento memento)
        {
            // If both products are not mobile, differing mobile settings are ignored.
            return IsMobile != memento.IsMobile ||
                    (IsMobile && memento.IsMobile &&
                     (MobileDistanceKmPerDay != memento.MobileDistanceKmPerDay ||
                      MobileTransportType != memento.MobileTransportType ||
                      MobileUsageDaysPerYear != memento.MobileUsageDaysPerYear));
        }

        private bool StaticUseIsDifferent(ProductMemento memento)
        {
            // If both products are not powered, differing static-use settings are ignored.
            return IsPowered != memento.IsPowered ||
                   (IsPowered && memento.IsPowered &&
                     (StaticFuelType != memento.StaticFuelType ||
                      StaticPowerRating != memento.StaticPowerRating ||
                      StaticPowerUnitSymbol != memento.StaticPowerUnitSymbol ||
                      StaticUsageDaysPerYear != memento.StaticUsageDaysPerYear ||
                      StaticUsageHoursPerDay != memento.StaticUsageHoursPerDay));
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
            // Equals skips Image, HeaderStates, FuelRate, UseRecycleFraction and the countries, so
            // mementos differing only there are equal.
            if (obj == null || GetType() != obj.GetType())
                return false;
            var memento = (ProductMemento)obj;
            if (
                DbName != memento.DbName ||
                Name != memento.Name ||
                notes != memento.notes ||
                OutputType != memento.OutputType || 
                ProductLife != memento.ProductLife ||
                ProductInformationIsDifferent(memento) ||
                MobileUseIsDifferent(memento) ||
                StaticUseIsDifferent(memento))
            {
                return false;
            }
            // Lists are compared in order; the same items in another order are unequal.
            if (Components.Count != memento.Components.Count)
                return false;
            if (Components.Where((t, i) => !t.Equals(memento.Components[i])).Any())
                return false;
            if (Processes.Count != memento.Processes.Count)
                return false;
            if (Processes.Where((t, i) => !t.Equals(memento.Processes[i])).Any())
                return false;
            if (Transports.Count != memento.Transports.Count)
                return false;
            // An empty list on both sides counts as equal.
            return !Transports.Where((t, i) => !t.Equals(memento.Transports[i])).Any();
        }
    }

    /// <summary>
    /// The header states.
    /// </summary>
    public class HeaderStates
    {
        /// <summary>
        /// The transport header expanded.
        /// </summary>
        public bool TransportHeaderExpanded;

        /// <summary>
        /// The use header expanded.
        /// </summary>
        public bool UseHeaderExpanded;

        /// <summary>
        /// The product header expanded.
        /// </summary>
        public bool ProductHeaderExpanded = true;

        /// <summary>
        /// The materia header expanded.
        /// </summary>
        public bool MateriaHeaderExpanded = true;

        /// <summary>
        /// The report header expanded.
        /// </summary>
        public bool ReportHeaderExpanded = true;
    }
}
