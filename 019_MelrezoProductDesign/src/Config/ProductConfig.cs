/*
 * Root of the product configuration, loaded from Config/ProductConfig.xml next to the executing
 * assembly. Config() builds that path and opens it through MementoFile. The XML attributes map
 * each list to a wrapper element and item name, and each scalar constant to its own element. The
 * lists hold transport, country, fuel, process and material cost entries. The scalars hold
 * end-of-life, load, write-off and overhead factors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Melrezo.Framework;

namespace Melrezo.ProductDesign.Config
{
    [XmlType(TypeName = "ProductConfig")]
    [XmlRootAttribute("ProductConfig", Namespace = "", IsNullable = false)]
    [Serializable]
    public class ProductConfig
    {
        public static ProductConfig Config()
        {
            // CodeBase is a URI, so it is wrapped in Uri and LocalPath yields the file-system
            // path; the file is expected in a Config subfolder beside the assembly.
            var path = new System.Uri(Assembly.GetExecutingAssembly().CodeBase);
            var directoryPath = Path.GetDirectoryName(path.LocalPath);
            directoryPath = Path.Combine(directoryPath, "Config");
            string configurationFilePath = Path.Combine(directoryPath, "ProductConfig.xml");
            return MementoFile<ProductConfig>.Open(configurationFilePath);
        }

        /// <summary>
        /// Every list starts empty rather than null, so a config built in code, or XML lacking a
        /// section, can still be enumerated.
        /// </summary>
        public ProductConfig()
        {
            TransportConfigs = new List<TransportConfig>();
            Countries = new List<CountryConfig>();
            StaticFuelConfigs = new List<StaticFuelConfig>();
            MobileFuelConfigs = new List<TransportConfig>();
            PrimaryProcessConfigs = new List<ProcessConfig>();
            SecondaryProcessConfigs = new List<ProcessConfig>();
            FinishingProcessConfigs = new List<ProcessConfig>();
            MaterialCostConfigs = new List<MaterialCostConfig>(); 
        }

        [XmlArray("Transportation")]
        [XmlArrayItem("Transport", typeof(TransportConfig))]
        public List<TransportConfig> TransportConfigs { get; set; }

        [XmlArray("Countries")]
        [XmlArrayItem("Country", typeof(CountryConfig))]
        public List<CountryConfig> Countries { get; set; }

        [XmlArray("StaticFuels")]
        [XmlArrayItem("StaticFuel", typeof(StaticFuelConfig))]
        public List<StaticFuelConfig> StaticFuelConfigs { get; set; }

        /// <summary>
        /// Mobile fuels reuse the TransportConfig shape under MobileFuels/MobileFuel.
        /// </summary>
        [XmlArray("MobileFuels")]
        [XmlArrayItem("MobileFuel", typeof(TransportConfig))]
        public List<TransportConfig> MobileFuelConfigs { get; set; }

        /// <summary>
        /// Primary, secondary and finishing processes share ProcessConfig and the item name
        /// Process, and are told apart only by their wrapper element.
        /// </summary>
        [XmlArray("PrimaryProcesses")]
        [XmlArrayItem("Process", typeof(ProcessConfig))]
        public List<ProcessConfig> PrimaryProcessConfigs { get; set; }

        [XmlArray("SecondaryProcesses")]
        [XmlArrayItem("Process", typeof(ProcessConfig))]
        public List<ProcessConfig> SecondaryProcessConfigs { get; set; }

        [XmlArray("FinishingProcesses")]
        [XmlArrayItem("Process", typeof(ProcessConfig))]
        public List<ProcessConfig> FinishingProcessConfigs { get; set; }
        
        [XmlElement(ElementName = "EolCollectionCost")]
        public double EolCollectionCost { get; set; }

        [XmlElement(ElementName = "EolCostConversionFactorForCollection")]
        public double EolCostConversionFactorForCollection { get; set; }
        
        [XmlElement(ElementName = "EolPrimarySortingCost")]
        public double EolPrimarySortingCost { get; set; }
        
        [XmlElement(ElementName = "EolSecondarySortingCost")]
        public double EolSecondarySortingCost { get; set; }

        [XmlElement(ElementName = "EolComminutionFactor")]
        public double EolComminutionFactor { get; set; }
        
        [XmlElement(ElementName = "EolCO2Factor")]
        public double EolCO2Factor { get; set; }
        
        /// <summary>
        /// The property name differs from its XML element, which is EolCombustion.
        /// </summary>
        [XmlElement(ElementName = "EolCombustion")]
        public double EolCombustionEfficiency { get; set; }
        
        /// <summary>
        /// Downcycle factors are split into metals and thermoplastics, and the recycle estimates
        /// below follow the same split.
        /// </summary>
        [XmlElement(ElementName = "EolDowncycleFactorMetals")]
        public double EolDowncycleFactorMetals { get; set; }
        
        [XmlElement(ElementName = "EolDowncycleFactorThermoPlastics")]
        public double EolDowncycleFactorThermoPlastics { get; set; }

        [XmlElement(ElementName = "EolRecycleEstimateMetals")]
        public double EolRecycleEstimateMetals { get; set; }
        
        [XmlElement(ElementName = "EolRecycleEstimateThermoPlastics")]
        public double EolRecycleEstimateThermoPlastics { get; set; }
        
        [XmlElement(ElementName = "EolReengineerFactor")]
        public double EolReengineerFactor { get; set; }
        
        /// <summary>
        /// Cost-model constants, each read from the element of the same name.
        /// </summary>
        [XmlElement(ElementName = "PrimaryProcessLoadFactor")]
        public double PrimaryProcessLoadFactor { get; set; }
        
        [XmlElement(ElementName = "CapitalWriteOffTimeInYears")]
        public double CapitalWriteOffTimeInYears { get; set; }

        [XmlElement(ElementName = "ReferenceOverheadRate")]
        public double ReferenceOverheadRate { get; set; }
        
        [XmlElement(ElementName = "ElectricityCostShare")]
        public double ElectricityCostShare { get; set; }

        /// <summary>
        /// Material cost entries sit under MaterialCosts/MaterialCost, one per material class.
        /// </summary>
        [XmlArray("MaterialCosts")]
        [XmlArrayItem("MaterialCost", typeof(MaterialCostConfig))]
        public List<MaterialCostConfig> MaterialCostConfigs { get; set; }

    }
}
