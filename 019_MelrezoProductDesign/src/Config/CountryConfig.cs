/*
 * Country and fuel price data read from XML: each country carries a labor cost, oil-equivalence
 * and carbon figures, and a list of fuels serialized under Fuels/Fuel.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Melrezo.ProductDesign.Config
{
    [Serializable]
    public class CountryConfig
    {
        public string Name { get; set; }
        public double LaborCost { get; set; }

        [XmlArray("Fuels")]
        [XmlArrayItem("Fuel", typeof(Fuel))]
        public List<Fuel> Fuels { get; set; }

        public double OilEquivalence { get; set; }
        public double CarbonEmission { get; set; }
    }

    public class Fuel
    {
        public FuelType FuelType { get; set; }
        public double DomesticCost { get; set; }
        public double CommercialCost { get; set; }

        /// <summary>
        /// Returns the domestic or the commercial price; any other rate throws.
        /// </summary>
        public double GetCost(FuelRate fuelRate)
        {
            switch (fuelRate)
            {
                case FuelRate.Domestic:
                    return DomesticCost;

                case FuelRate.Commercial:
                    return CommercialCost;

                default:
                    throw new Exception("Unexpected Fuel rate");
            }
        }
    }
}
