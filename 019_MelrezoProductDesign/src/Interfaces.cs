/*
 * Defines the shared contracts and enums of the product design model. A product holds components,
 * finishings, transports, a use configuration and a report, and each component ties together a
 * material, a grade, primary and secondary processes and an end-of-life option. Materials,
 * processes, countries and end-of-life factors supply input figures. Components expose material,
 * manufacturing and disposal phase values for energy, carbon and cost, and IIndicator and
 * ILifePhase give one value per life phase. The enums fix the choices these members take, and
 * EndOfLifeOptions takes its display texts from translation resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Windows.Media;
using Melrezo.Data;
using Melrezo.Data.Values;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.ProductDesign.Config;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// A single bill-of-materials line of a product. The range attributes limit RemovedPercentage
    /// to 0 through 99.9 and RecoveryRatio to 0 through 100, so a component that passes validation
    /// never has all of its mass removed. Product refers to an IProduct, the type whose Components
    /// collection holds IComponent items.
    /// </summary>
    public interface IComponent
    {
        /// <summary>
        /// The Positive attribute validates this value, and the same attribute guards LengthInMeter
        /// and MassInKg below.
        /// </summary>
        [Positive]
        int Quantity { get; set; }

        string Name { get; set; }

        /// <summary>
        /// Holds an IMaterialGrade, whose MaterialGrade member says whether the grade is Virgin,
        /// Standard or Percentage.
        /// </summary>
        IMaterialGrade MaterialGrade { get; set; }

        /// <summary>
        /// Process and SecondaryProcess are typed as the IProcess interface.
        /// AvailablePrimaryProcesses and AvailableSecondaryProcesses list the concrete Process type
        /// instead.
        /// </summary>
        IProcess Process { get; set; }

        IProcess SecondaryProcess { get; set; }

        /// <summary>
        /// Takes one EndOfLifeOptions member. Both IComponent and IMaterial expose their own
        /// AvailableEolOptions list of these members.
        /// </summary>
        EndOfLifeOptions EolOption { get; set; }

        /// <summary>
        /// Symbols: 
        /// m
        /// </summary>
        [Positive]
        double LengthInMeter { get; set; }

        /// <summary>
        /// Symbols: 
        /// kg
        /// </summary>
        [Positive]
        double MassInKg { get; set; }

        /// <summary>
        /// Symbols: 
        /// kg
        /// </summary>
        double PrimaryProcessedMassInKg { get; }


        /// <summary>
        /// Symbols: 
        /// %
        /// </summary>
        [Melrezo.Framework.DataAnnotations.Range(0.0, 99.9, true)]
        double RemovedPercentage { get; set; }


        /// <summary>
        /// Symbols: 
        /// %
        /// </summary>
        [Melrezo.Framework.DataAnnotations.Range(0.0, 100.0, true)]
        double RecoveryRatio { get; set; }


        IMaterial Material { get; set; }


        /// <summary>
        /// Manufacturing figures come in three sets for energy, carbon and cost: one for the
        /// primary process, one for the secondary process, and one ManufacturingPhase value with no
        /// process suffix further down. All of them are read-only.
        /// </summary>
        double ManufacturingPhaseEnergyPrimaryProcess { get; }

        double ManufacturingPhaseCarbonPrimaryProcess { get; }


        double ManufacturingPhaseCostPrimaryProcess { get; }


        double ManufacturingPhaseCostSecondaryProcess { get; }


        double ManufacturingPhaseEnergySecondaryProcess { get; }


        double ManufacturingPhaseCarbonSecondaryProcess { get; }


        /// <summary>
        /// The material and disposal phases each have one energy, one carbon and one cost value,
        /// with no split by process.
        /// </summary>
        double MaterialPhaseEnergy { get; }


        double MaterialPhaseCarbon { get; }


        double MaterialPhaseCost { get; }


        double ManufacturingPhaseCost { get; }


        double ManufacturingPhaseEnergy { get; }


        double ManufacturingPhaseCarbon { get; }


        double DisposalPhaseEnergy { get; }


        double DisposalPhaseCarbon { get; }


        double DisposalPhaseCost { get; }


        /// <summary>
        /// Read-only, so callers cannot mark a component as empty directly.
        /// </summary>
        bool IsEmpty { get; }

        IProduct Product { get; set; }

        /// <summary>
        /// A separate read-only object that sits next to MaterialGrade. Percentage is one of the
        /// MaterialGrades enum members.
        /// </summary>
        PercentageGrade PercentageGrade { get; }


        /// <summary>
        /// Mcf, Mcfw, Cgrade, fsm, Hgrade, CO2grade, Hrc and CO2rc are read-only doubles. Cgrade,
        /// Hgrade, CO2grade, Hrc and CO2rc share their names and types with IMaterial members.
        /// </summary>
        double Mcf { get; }


        double Mcfw { get; }


        double Cgrade { get; }

        double fp { get; }


        double fsm { get; }


        double Hgrade { get; }


        double CO2grade { get; }


        double Hrc { get; }


        double CO2rc { get; }

        /// <summary>
        /// IMaterial also declares Recyclable, with the same name and type.
        /// </summary>
        bool Recyclable { get; }

        IList<IMaterialGrade> AvailableGrades { get; }

        IList<Process> AvailablePrimaryProcesses { get; }
        IList<Process> AvailableSecondaryProcesses { get; }

        IList<EndOfLifeOptions> AvailableEolOptions { get; }
    }

    /// <summary>
    /// Country data used for both production and use, since IProduct.ProductionCountry and
    /// ProductUse.Country are both ICountry. It holds an oil equivalence, a carbon emission figure,
    /// a labor cost, and electricity and fossil fuel costs at commercial and domestic rates.
    /// GetEnergyCost needs a FuelType and a FuelRate, the Domestic/Commercial enum declared with
    /// ProductUse. ProductUse.SetMemento matches saved countries by Name, not by DisplayedName.
    /// </summary>
    public interface ICountry
    {
        string Name { get; }

        string DisplayedName { get; }

        double OilEquivalence { get; }

        IEnumerable<Fuel> Fuels { get; }

        double CarbonEmission { get; }

        double LaborCost { get; }
        double ElectricityCostCommercial { get; }

        double ElectricityCostDomestic { get; }

        double FossilFuelCostCommercial { get; }

        double FossilFuelCostDomestic { get; }

        double GetEnergyCost(FuelType fuelType, FuelRate fuelRate);
    }

    /// <summary>
    /// Twelve read-only end-of-life figures. They cover collection and two sorting costs, a cost
    /// conversion factor for collection, comminution, CO2 and combustion efficiency factors,
    /// downcycle and recycle figures kept separately for metals and thermoplastics, and a
    /// reengineer factor. IProduct exposes a concrete EolFactors through EolConfiguration.
    /// </summary>
    public interface IEolFactors
    {
        double EolCostConversionFactorForCollection { get; }
        double EolCollectionCost { get; }
        double EolPrimarySortingCost { get; }
        double EolSecondarySortingCost { get; }
        double EolComminutionFactor { get; }
        double EolCO2Factor { get; }
        double EolCombustionEfficiency { get; }
        double EolDonwcycleFactorMetals { get; }
        double EolDonwcycleFactorThermoPlastics { get; }
        double EolRecycleEstimateMetals { get; }
        double EolRecycleEstimateThermoPlastics { get; }
        double EolReengineerFactor { get; }
    }

    /// <summary>
    /// One value per life phase, six in all. The order here puts use before transport, while
    /// ISummaryData lists transport before use.
    /// </summary>
    public interface IIndicator
    {
        double MaterialPhaseValue { get; }
        double ManufacturePhaseValue { get; }
        double UsePhaseValue { get; }
        double TransportPhaseValue { get; }
        double DisposalPhaseValue { get; }
        double EolPhaseValue { get; }
    }

    /// <summary>
    /// Returns a single double from a whole IIndicator, so the implementation decides how the six
    /// phase values map to one result.
    /// </summary>
    public interface ILifePhase
    {
        double GetValue(IIndicator indicator);
    }

    /// <summary>
    /// Material data keyed both by an integer Identity and by a string UniqueIdentity, the two key
    /// types that ITable.GetRecord accepts. The energy, carbon, price and casting figures are
    /// nullable, and because C# lifts arithmetic over nullable types, any sum built from an absent
    /// figure yields null rather than failing. Only Identity, UniqueIdentity, Name, Color,
    /// ScrapCostFactor and RecycledContent have setters.
    /// </summary>
    public interface IMaterial
    {
        int Identity { get; set; }

        string UniqueIdentity { get; set; }

        string Name { get; set; }

        /// <summary>
        /// Uses the WPF System.Windows.Media.Color type, which ties this interface to WPF.
        /// </summary>
        Color Color { get; set; }

        double? PrimaryEnergy { get; }


        double? PrimaryCarbon { get; }


        double? RecyclingEnergy { get; }


        double? RecyclingCarbon { get; }


        double RecycleFraction { get; }


        double? CombustionEnergy { get; }


        double? CombustionCarbon { get; }


        double RecycledCostFactor { get; }


        bool Recyclable { get; }
        double ScrapCostFactor { get; set; }
        double RecycledContent { get; set; }


        double Hgrade { get; }


        double Hrc { get; }


        double Hwaste { get; }


        double CO2grade { get; }


        double CO2rc { get; }


        double Cgrade { get; }


        double? VirginPrice { get; }


        double? RecycledPrice { get; }


        MaterialClass Class { get; }
        IList<EndOfLifeOptions> AvailableEolOptions { get; }
        double? CastingEnergy { get; }
    }

    /// <summary>
    /// Pairs a MaterialGrades enum value with a Name string.
    /// </summary>
    public interface IMaterialGrade
    {
        MaterialGrades MaterialGrade { get; }

        string Name { get; }
    }

    /// <summary>
    /// A process that extends IRecordValue. Its capital cost, tooling, tool life, mass and
    /// production rate figures are DRange values, with tool life and production rate each given as
    /// a per-unit range and a per-meter range. GetEnergy and GetCarbon each come in a form that
    /// takes a BomMaterial and a form with no arguments.
    /// </summary>
    public interface IProcess : IRecordValue
    {
        /// <summary>
        /// Don't use it for the saving: Name will be returned from schema
        /// </summary>
        string DisplayName { get; }

        ProcessType Type { get; }

        DRange CapitalCost { get; }

        DRange? MaterialUtilizationFraction { get; }

        DRange ToolingCost { get; }

        DRange ToolLifeUnits { get; }

        DRange ToolLifeInMeters { get; }

        DRange MassRange { get; }

        DRange ProductionRateInUnitsPerHour { get; }

        DRange ProductionRateInMetersPerSecond { get; }

        double? EnergyConversionFactor { get; }

        /// <summary>
        /// Labor Time [min/part]
        /// </summary>
        double? LaborTime { get; }

        /// <summary>
        /// FuelType and FuelRate are nullable here, while ProductUse holds a non-nullable FuelRate.
        /// ICountry.GetEnergyCost takes both of these enums.
        /// </summary>
        FuelType? FuelType { get; }

        FuelRate? FuelRate { get; }


        #region Calculations

        /// <summary>
        /// Units: MJ/kg
        /// CES Attribute Name: Energy
        /// </summary>
        /// <param name="material"></param>
        /// <returns></returns>
        double? GetEnergy(BomMaterial material);


        /// <summary>
        /// Return Kg CO2
        /// CES Attribute Name: Carbon
        /// </summary>
        /// <param name="material"></param>
        /// <returns></returns>
        double? GetCarbon(BomMaterial material);

        /// <summary>
        /// The configured energy, for processes that need no material (finishing).
        /// </summary>
        double? GetEnergy();

        /// <summary>
        /// The configured carbon, for processes that need no material (finishing).
        /// </summary>
        double? GetCarbon();
        #endregion


        string Unit { get; }
    }

    /// <summary>
    /// The explicit values 0, 1 and 2 keep each member's number fixed if members are reordered or
    /// added.
    /// </summary>
    public enum IndicatorType
    {
        Energy = 0,
        CO2 = 1,
        Cost = 2
    }

    /// <summary>
    /// Unknown is the first member and has no DataAttribute, so default(MaterialClass) and any
    /// field of this type left unset read as Unknown. Every other member carries a DataAttribute
    /// with a display text and an empty second argument.
    /// </summary>
    public enum MaterialClass
    {
        /// <summary>
        /// Other
        /// </summary>
        Unknown,

        /// <summary>
        /// Metal (non-ferrous)
        /// </summary>
        [DataAttribute("Metal (non-ferrous)", "")]
        MetalNonFerrous,

        /// <summary>
        /// Metal (ferrous)
        /// </summary>
        [DataAttribute("Metal (ferrous)", "")]
        MetalFerrous,

        /// <summary>
        /// Metal (precious)
        /// </summary>
        [DataAttribute("Metal (precious)", "")]
        MetalPrecious,

        /// <summary>
        /// Metal (other)
        /// </summary>
        [DataAttribute("Metal (other)", "")]
        MetalOther,

        /// <summary>
        /// Glass
        /// </summary>
        [DataAttribute("Glass", "")]
        Glass,

        /// <summary>
        /// Ceramic
        /// </summary>
        [DataAttribute("Ceramic", "")]
        Ceramic,

        /// <summary>
        /// Polymer (thermoplastic)
        /// </summary>
        [DataAttribute("Polymer (thermoplastic)", "")]
        PolymerThermoplastic,

        /// <summary>
        /// Polymer (thermoset)
        /// </summary>
        [DataAttribute("Polymer (thermoset)", "")]
        PolymerThermoset,

        /// <summary>
        /// Elastomer (thermoset)
        /// </summary>
        [DataAttribute("Elastomer (thermoset)", "")]
        ElastomerThermoset,

        /// <summary>
        /// Elastomer (thermoplastic)
        /// </summary>
        [DataAttribute("Elastomer (thermoplastic)", "")]
        ElastomerThermoplastic,

        /// <summary>
        /// Natural material (organic)
        /// </summary>
        [DataAttribute("Natural material (organic)", "")]
        NaturalMaterialOrganic,


        [DataAttribute("Electrical component", "")]
        ElectricalComponents

    }

    /// <summary>
    /// The explicit numbers keep Virgin at 0, which makes it the default value.
    /// </summary>
    public enum MaterialGrades
    {
        Virgin = 0,


        Standard = 1,


        Percentage = 2
    }

    /// <summary>
    /// The root of a design. It holds expansion flags for five UI sections and lookup lists for
    /// countries, fuels, transport types, processes and material cost fractions. It also holds the
    /// Components, Finishings and Transports collections, the use and report objects, dimensions, a
    /// production country and the Updated event. The three collections are ObservableCollection, so
    /// adding or removing items raises CollectionChanged for bound views. ProductUse reads
    /// Countries, StaticFuelTypes, MobileFuelTypes and Use from here when it restores a memento.
    /// </summary>
    public interface IProduct
    {
        #region Scalar Properties

        #region Constructors and Destructors

        bool ProductHeaderExpanded { get; set; }


        bool MaterialHeaderExpanded { get; set; }


        bool TransportHeaderExpanded { get; set; }


        bool UseHeaderExpanded { get; set; }


        bool ReportHeaderExpanded { get; set; }


        #endregion

        #region Collection Accessor Properties

        /// <summary>
        /// A settable sequence that is separate from the single settable ProductionCountry below.
        /// Nothing in this interface ties the two together.
        /// </summary>
        IEnumerable<ICountry> ProductionCountries { get; set; }


        IEnumerable<TransportType> TransportTypes { get; }


        IEnumerable<ICountry> Countries { get; }


        IEnumerable<MobileFuelType> MobileFuelTypes { get; }


        IEnumerable<StaticFuelType> StaticFuelTypes { get; }


        IEnumerable<Process> PrimaryProcesses { get; }
        IEnumerable<Process> SecondaryProcesses { get; }
        IEnumerable<Process> FinishingProcesses { get; }

        IEnumerable<MaterialCostFraction> MaterialCostFractions { get; }
        #endregion


        #endregion Scalar Properties


        EolFactors EolConfiguration { get; }


        /// <summary>
        /// Refers to a type nested in a class named Product.
        /// </summary>
        Product.PrimaryProcessConfig PrimaryProcessConfiguration { get; }

        #region Components/Finishes/Transports

        System.Collections.ObjectModel.ObservableCollection<IComponent> Components { get; }
        System.Collections.ObjectModel.ObservableCollection<FinishingProcess> Finishings { get; }
        System.Collections.ObjectModel.ObservableCollection<ProductTransport> Transports { get; }
        #endregion

        #region Use and Report

        ProductUse Use { get; set; }


        Report Report { get; set; }

        #endregion

        #region Common Properties and Calculated Properties

        string Name { get; set; }

        string DBName { get; set; }

        /// <summary>
        /// kg
        /// </summary>
        double MassInKg { get; }

        string FileName { get; set; }


        /// <summary>
        /// AdvancedAudit and CostAuditAllowed are read-only, while IncludeCostAnalysis can be set.
        /// ITable carries AdvancedAudit and CostAudit flags of the same kind.
        /// </summary>
        bool AdvancedAudit { get; }


        bool CostAuditAllowed { get; }


        bool IncludeCostAnalysis { get; set; }


        /// <summary>
        /// m
        /// </summary>
        double WidthInMeter { get; set; }

        double HeightInMeter { get; set; }

        double DepthInMeter { get; set; }


        ICountry ProductionCountry { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// IProduct does not extend INotifyPropertyChanged, so subscribers learn of changes through
        /// this event and its ProductEventArgs.
        /// </summary>
        event EventHandler<ProductEventArgs> Updated;

        #endregion

        List<DataAttribute> DataValues { get; }
    }

    /// <summary>
    /// Landfill is the first member, so it is the default value, and None is last. Display names
    /// come from keys in the ProductDesign translation resources, and Reengineer uses the key
    /// REMANUFACTURE.
    /// </summary>
    public enum EndOfLifeOptions
    {
        /// <summary>
        /// Landfill
        /// </summary>
        [Display(ResourceType = typeof(TranslationFramework.ProductDesign), Name = "LANDFILL")]
        Landfill,


        /// <summary>
        /// Combust
        /// </summary>
        [Display(ResourceType = typeof(TranslationFramework.ProductDesign), Name = "COMBUST")]
        Combust,


        /// <summary>
        /// Downcycling
        /// </summary>
        [Display(ResourceType = typeof(TranslationFramework.ProductDesign), Name = "DOWNCYCLE")]
        Downcycle,


        /// <summary>
        /// Recycling
        /// </summary>
        [Display(ResourceType = typeof(TranslationFramework.ProductDesign), Name = "RECYCLE")]
        Recycle,


        /// <summary>
        /// Reengineering
        /// </summary>
        [Display(ResourceType = typeof(TranslationFramework.ProductDesign), Name = "REMANUFACTURE")]
        Reengineer,


        /// <summary>
        /// Reuse
        /// </summary>
        [Display(ResourceType = typeof(TranslationFramework.ProductDesign), Name = "REUSE")]
        Reuse,


        /// <summary>
        /// None
        /// </summary>
        [Display(ResourceType = typeof(TranslationFramework.ProductDesign), Name = "NONE")]
        None
    }

    /// <summary>
    /// Light is the first member and so the default value. ICountry.GetEnergyCost and
    /// IProcess.FuelType both use this enum.
    /// </summary>
    public enum FuelType
    {
        Light,


        Electric,


        FossilFuel,


        Diesel,


        Gasoline,


        Kerosene,


        LPG,


        /// <summary>
        /// A fuel that is not bought, so its use costs nothing.
        /// </summary>
        DoNotUse
    }

    /// <summary>
    /// Continuous is the first member and so the default. IProcess exposes this enum through its
    /// Type property.
    /// </summary>
    public enum ProcessType
    {
        Continuous,


        Discrete
    }
}
