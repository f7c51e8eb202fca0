/*
 * Defines a part-cost hybrid model whose inputs are a material record, the part's mass, length and
 * batch size, one primary shaping process and, when SecondaryShapingProcessEnabled is set, a
 * second process with its own utilization and recycling choice. BeginCalculation builds two
 * PartCostCalculator instances, each given this model. One is wired with the single-process
 * material-plus-waste and recycling-credit sub-calculators, and the other with the two-process
 * variants. The PartCostCalculator property picks one of them by the flag on every access. The
 * cost, rate, tool-life, tooling and overhead outputs all read through that property, so
 * BeginCalculation must run before any of them is read. The other outputs return inputs, Material
 * fields or the primary process's utilization without touching a calculator.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using Melrezo.TranslationFramework;
using Melrezo.HybridBase;
using Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.MaterialPlusWasteCostCalculator;
using Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.CreditForRecyclingWasteCalculator;

namespace Melrezo.HybridSynthesizer.Models.PartCost
{
    /// <summary>
    /// Exported under the "Melrezo.HybridModel" contract so the host can discover this model
    /// through MEF; the resource keys name the title, description and group shown to the user.
    /// </summary>
    [HelpFile("PartCost")]
    [Image("Melrezo.HybridSynthesizer.Resources.PartCost.PartCost.png",
           "Melrezo.HybridSynthesizer.Resources.PartCost.PartCostThumb.png")]
    [Export("Melrezo.HybridModel")]
    [Framework.DataAnnotations.BindableDisplayAttribute(Name = "PART_COST_MODEL_TITLE",
                                                        Description = "PART_COST_MODEL_LONG_DESCRIPTION",
                                                        GroupName = "PART_COST_MODEL_GROUPNAME",
                                                        ResourceType = typeof(Synthesizer))]
    public sealed class PartCostModel : HybridModel
    {
        #region Component Inputs

        /// <summary>
        /// The selected material record. The property outputs at the end of the class return its
        /// fields unchanged, so it must be set before any of them is read.
        /// </summary>
        [Material]
        [Display(Name = "MATERIAL", Description = "MATERIAL_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Group(typeof(Synthesizer), "COMPONENT_DETAILS", 1)]
        public Material material;

        /// <summary>
        /// Bounded between 0 and 1, and labelled through its unit resource as a proportion of the
        /// virgin material price.
        /// </summary>
        [Parameter(typeof(Synthesizer), "PROPORTION_OF_VIRGIN_PRICE")]
        [Group(typeof(Synthesizer), "COMPONENT_DETAILS", 2)]
        [Display(Name = "VALUE_OF_SCRAP_MATERIAL", Description = "VALUE_OF_SCRAP_MATERIAL_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Bounds(LowerBound = 0, UpperBound = 1)]
        public double valueOfScrapMaterial;

        /// <summary>
        /// Part mass in kg, bounded strictly above zero. Price divides the part cost by it, so the
        /// excluded zero would make that division blow up. RecordName scales it by the part-mass
        /// parameter's unit conversion factor before printing.
        /// </summary>
        [Display(Name = "PART_MASS", Description = "PART_MASS_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Parameter("kg")]
        [Group(typeof(Synthesizer), "COMPONENT_DETAILS", 3)]
        [Bounds(LowerBound = 0, LowerBoundIncluded = false)]
        public double mass;

        /// <summary>
        /// Part length in metres, bounded strictly above zero like the mass.
        /// </summary>
        [Group(typeof(Synthesizer), "COMPONENT_DETAILS", 4)]
        [Display(Name = "PART_LENGTH", Description = "PART_LENGTH_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Parameter("m")]
        [Bounds(LowerBound = 0, LowerBoundIncluded = false)]
        public double componentLength;

        /// <summary>
        /// Number of parts per batch, declared as a Variable rather than a Parameter, listed with
        /// the value 100000 and bounded below by 1. RecordName prints it in compact form.
        /// </summary>
        [Variable("")]
        [Values(100000)]
        [Group(typeof(Synthesizer), "COMPONENT_DETAILS", 5)]
        [Display(Name = "BATCH_SIZE", Description = "BATCH_SIZE_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Bounds(LowerBound = 1)]
        public double batchSize;

        #endregion

        #region Primary Shaping Process

        /// <summary>
        /// Primary process record, limited by the attribute string to processes that carry a cost
        /// model. The continuous and discrete properties below dereference it, so it must be
        /// non-null whenever they are evaluated.
        /// </summary>
        [Process("All processes (with cost model)")]
        [Group(typeof(Synthesizer), "PRIMARY_SHAPING_PROCESS_GROUP", 6)]
        [Display(Name = "PRIMARY_PROCESS", Description = "PRIMARY_PROCESS_TOOLTIP", ResourceType = typeof(Synthesizer))]
        public Process primaryShapingProcess;

        [Option]
        [Group(typeof(Synthesizer), "PRIMARY_SHAPING_PROCESS_GROUP", 7)]
        [Display(Name = "AVAILABILITY", Description = "AVAILABILITY_TOOLTIP", ResourceType = typeof(Synthesizer))]
        public Availability availability;

        /// <summary>
        /// Fraction between 0 and 1, defaulting to 0.5.
        /// </summary>
        [Parameter("")]
        [Bounds(LowerBound = 0, UpperBound = 1)]
        [Group(typeof(Synthesizer), "PRIMARY_SHAPING_PROCESS_GROUP", 9)]
        [Display(Name = "LOAD_FACTOR", Description = "LOAD_FACTOR_TOOLTIP", ResourceType = typeof(Synthesizer))]
        public double loadFactor = 0.5;

        /// <summary>
        /// Overhead charged per hour in currency, non-negative, defaulting to 150.
        /// </summary>
        [Display(Name = "OVERHEAD_RATE", Description = "OVERHEAD_RATE_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Parameter("currency/hr")]
        [Bounds(LowerBound = 0)]
        [Group(typeof(Synthesizer), "PRIMARY_SHAPING_PROCESS_GROUP", 10)]
        public double overheadRate = 150;

        /// <summary>
        /// Period in years over which capital cost is written off, non-negative, defaulting to 5.
        /// </summary>
        [Display(Name = "CAPITAL_WRITE_OFF_TIME", Description = "CAPITAL_WRITE_OFF_TIME_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Group(typeof(Synthesizer), "PRIMARY_SHAPING_PROCESS_GROUP", 11)]
        [Bounds(LowerBound = 0)]
        [Parameter("years")]
        public double writeOffTime = 5;

        /// <summary>
        /// Group order 8 places this between availability (7) and load factor (9) in the display,
        /// even though it is declared after the write-off time. With no initializer it starts as
        /// Simple, the enum's first value.
        /// </summary>
        [Option]
        [Group(typeof(Synthesizer), "PRIMARY_SHAPING_PROCESS_GROUP", 8)]
        [Display(Name = "PART_COMPLEXITY", Description = "PART_COMPLEXITY_TOOLTIP", ResourceType = typeof(Synthesizer))]
        public PartComplexity primaryPartComplexity;

        #endregion

        #region Secondary Shaping Process

        /// <summary>
        /// Switch between one and two processes. It picks the calculator that PartCostCalculator
        /// returns and chooses between the two-process and single-process record name and path
        /// templates. The Optional attributes on the secondary inputs and on the secondary record
        /// name also name it.
        /// </summary>
        [Parameter("")]
        [Group(typeof(Synthesizer), "SECONDARY_SHAPING_PROCESS_GROUP", 12)]
        [Display(Name = "PART_COST_INCLUDE_SECONDARY_PROCESS", Description = "PART_COST_INCLUDE_SECONDARY_PROCESS_TOOLTIP", ResourceType = typeof(Synthesizer))]
        public bool SecondaryShapingProcessEnabled;

        /// <summary>
        /// Consulted only when the switch is on. The secondary continuous and discrete properties
        /// test the switch first, so &amp;&amp; short-circuits before this field is dereferenced.
        /// </summary>
        [Process("All processes (with cost model)")]
        [Optional("SecondaryShapingProcessEnabled")]
        [Group(typeof(Synthesizer), "SECONDARY_SHAPING_PROCESS_GROUP", 13)]
        [Display(Name = "SECONDARY_PROCESS", Description = "SECONDARY_PROCESS_TOOLTIP", ResourceType = typeof(Synthesizer))]
        public Process secondaryShapingProcess;

        /// <summary>
        /// Defaults to Standard, whereas primaryPartComplexity has no initializer and so starts at
        /// Simple.
        /// </summary>
        [Option]
        [Optional("SecondaryShapingProcessEnabled")]
        [Group(typeof(Synthesizer), "SECONDARY_SHAPING_PROCESS_GROUP", 14)]
        [Display(Name = "PART_COMPLEXITY", Description = "PART_COMPLEXITY_TOOLTIP", ResourceType = typeof(Synthesizer))]
        public PartComplexity secondaryPartComplexity = PartComplexity.Standard;

        /// <summary>
        /// Defaults to 1. UtilizationFractionSecondary reports this value directly, while the
        /// primary fraction comes from the process record's utilization range.
        /// </summary>
        [Parameter(typeof(Synthesizer), "PROPORTION_OF_MATERIAL")]
        [Display(Name = "MATERIAL_UTILIZATION", Description = "MATERIAL_UTILIZATION_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Bounds(0, 1, false, true)]
        [Optional("SecondaryShapingProcessEnabled")]
        [Group(typeof(Synthesizer), "SECONDARY_SHAPING_PROCESS_GROUP", 15)]
        public double secondaryProcessMaterialUtilization = 1;

        /// <summary>
        /// Recycling choice for secondary waste, with no initializer, so it starts as Yes. The
        /// two-process credit calculator takes a value of this type and, when given No, uses 1 in
        /// place of the secondary utilization fraction.
        /// </summary>
        [Option]
        [Display(Name = "WASTE_RECYCLED", Description = "WASTE_RECYCLED_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Optional("SecondaryShapingProcessEnabled")]
        [Group(typeof(Synthesizer), "SECONDARY_SHAPING_PROCESS_GROUP", 16)]
        public WasteRecycled wasteRecycled;


        #endregion

        #region Record Name/Path/Title

        /// <summary>
        /// Abbreviations substituted into the record name and path templates. The secondary one is
        /// used only when the switch is on.
        /// </summary>
        [RecordName]
        [Display(Name = "MATERIAL", Description = "ABBREVIATION_TOOLTIP", ResourceType = typeof(Synthesizer))]
        public string materialName;

        [RecordName]
        [Display(Name = "PRIMARY_PROCESS", Description = "ABBREVIATION_TOOLTIP", ResourceType = typeof(Synthesizer))]
        public string primaryProcessName;

        [RecordName]
        [Display(Name = "SECONDARY_PROCESS", Description = "ABBREVIATION_TOOLTIP", ResourceType = typeof(Synthesizer))]
        [Optional("SecondaryShapingProcessEnabled")]
        public string secondaryProcessName;
        #endregion

        #region Class members

        /// <summary>
        /// Both calculators are created in BeginCalculation and stay null until then.
        /// PartCostCalculator returns one of them by the switch.
        /// </summary>
        Melrezo.HybridSynthesizer.Models.PartCost.PartCostCalculator twoProcessesCalculator;
        Melrezo.HybridSynthesizer.Models.PartCost.PartCostCalculator singleProcessCalculator;

        /// <summary>
        /// Builds both calculators at once, so changing SecondaryShapingProcessEnabled afterwards
        /// only switches which one is read. Each call replaces the previous instances. Each
        /// calculator receives this model together with its matching pair of material-plus-waste
        /// and recycling-credit sub-calculators.
        /// </summary>
        public override void BeginCalculation()
        {
            twoProcessesCalculator = new PartCostCalculator(this,
              new TwoProcessesMaterialPlusWasteCostCalculator(),
              new TwoProcessesCreditForRecyclingWasteCalculator());
            singleProcessCalculator = new PartCostCalculator(this,
              new SingleProcessMaterialPlusWasteCostCalculator(),
              new SingleProcessCreditForRecyclingWasteCalculator());
        }

        /// <summary>
        /// Read straight from the primary process record. PrimaryShapingProcessDiscrete is its
        /// exact negation, so for a given primary process exactly one of the two is true.
        /// </summary>
        public bool PrimaryShapingProcessContinuous
        {
            get { return primaryShapingProcess.ContinuousProcess; }
        }

        public bool PrimaryShapingProcessDiscrete
        {
            get { return !primaryShapingProcess.ContinuousProcess; }
        }

        /// <summary>
        /// False whenever the switch is off, so the secondary continuous and discrete properties
        /// are both false then and the secondary process is never read.
        /// </summary>
        public bool SecondaryShapingProcessContinuous
        {
            get { return SecondaryShapingProcessEnabled && secondaryShapingProcess.ContinuousProcess; }
        }

        public bool SecondaryShapingProcessDiscrete
        {
            get { return SecondaryShapingProcessEnabled && !secondaryShapingProcess.ContinuousProcess; }
        }

        /// <summary>
        /// Looks up the part-mass parameter by its resource name to convert the mass from kg into
        /// the unit the user sees. It then fills the two-process or single-process name template
        /// with the abbreviations, the converted mass, the display unit and the compact batch size.
        /// For example, a mass of 0.25 kg with a conversion factor of 1000 and display unit g gives
        /// a converted value of 250.
        /// </summary>
        public override string RecordName
        {
            get
            {
                string _partMassParameterName = Synthesizer.PART_MASS;
                try
                {
                    FloatParameter partMassParameter = GetFloatParameter(_partMassParameterName);
                    if (SecondaryShapingProcessEnabled)
                    {
                        return Synthesizer.PART_COST_TWO_PROCESSES_RECORD_NAME(materialName, primaryProcessName, secondaryProcessName,
                          (mass * partMassParameter.UnitConversionFactor).ToStringCompact(),
                          partMassParameter.DisplayUnit, batchSize.ToStringCompact());
                    }
                    else
                    {
                        return Synthesizer.PART_COST_SINGLE_PROCESS_RECORD_NAME(materialName, primaryProcessName,
                          (mass * partMassParameter.UnitConversionFactor).ToStringCompact(),
                          partMassParameter.DisplayUnit, batchSize.ToStringCompact());
                    }
                }
                catch (Exception)
                {
                    // Any exception raised inside the try, including one from the template or
                    // formatting calls, surfaces as a new Exception whose message names the
                    // part-mass parameter.
                    throw new Exception("Could not find parameter named " + _partMassParameterName);
                }

            }
        }

        /// <summary>
        /// Nests the record under the material, the primary process and, when the switch is on, the
        /// secondary process, ending with RecordName. Because it calls RecordName, it can throw the
        /// same exception.
        /// </summary>
        public override string RecordPath
        {
            get
            {
                if (SecondaryShapingProcessEnabled)
                {
                    return Synthesizer.PART_COST_TWO_PROCESSES_RECORD_PATH(materialName, primaryProcessName,
                      secondaryProcessName, RecordName);
                }
                else
                {
                    return Synthesizer.PART_COST_SINGLE_PROCESS_RECORD_PATH(materialName, primaryProcessName, RecordName);
                }
            }
        }
        #endregion

        #region Material

        /// <summary>
        /// Material record read from a data source, where each Data attribute gives the source
        /// attribute name and unit. Every field is a DRange except Recycle (bool) and ShapeFactor
        /// (double). Price is the only field given a unit, currency per kg.
        /// </summary>
        public class Material : SourceRecord
        {
            [Data("Thermal expansion coefficient", "")]
            public DRange ThermalExpansionCoefficient;

            [Data("Specific heat capacity", "")]
            public DRange SpecificHeatCapacity;

            [Data("Young's modulus", "")]
            public DRange YoungsModulus;

            [Data("Flexural modulus", "")]
            public DRange FlexuralModulus;

            [Data("Shear modulus", "")]
            public DRange ShearModulus;

            [Data("Hardness - vickers", "")]
            public DRange VickersHardness;

            [Data("Thermal conductivity", "")]
            public DRange ThermalConductivity;

            [Data("Mechanical loss coefficient (tan delta)", "")]
            public DRange MechanicalLossCoefficient;

            [Data("Density", "")]
            public DRange Density;

            [Data("Electrical resistivity", "")]
            public DRange ElectricalResisitivity;

            [Data("Price", "currency/kg")]
            public DRange Price;

            [Data("Recycle", "")]
            public bool Recycle;

            [Data("Compressive strength", "")]
            public DRange CompressiveStrength;

            [Data("Fatigue strength at 10^7 cycles", "")]
            public DRange FatigueStrength;

            [Data("Flexural strength (modulus of rupture)", "")]
            public DRange FlexuralStrength;

            [Data("Yield strength (elastic limit)", "")]
            public DRange YieldStrength;

            [Data("Poisson's ratio", "")]
            public DRange PoissonsRatio;

            [Data("Shape factor", "")]
            public double ShapeFactor;

            [Data("Fracture toughness", "")]
            public DRange FractureToughness;

            [Data("Dielectric constant (relative permittivity)", "")]
            public DRange DielectricConstant;

            [Data("Permeability (O2)", "")]
            public DRange PermeabilityO2;

            [Data("Water vapor transmission", "")]
            public DRange WaterVaporTransmission;
        }

        #endregion

        #region Process enumerations

        public enum Availability
        {
            [Display(ResourceType = typeof(Synthesizer), Description = "CUSTOM_FORM")]
            CustomForm,
            [Display(ResourceType = typeof(Synthesizer), Description = "OFF_THE_SHELF_FORM")]
            OffTheShelfForm
        }

        public enum PartComplexity
        {
            [Display(ResourceType = typeof(Synthesizer), Description = "SIMPLE")]
            Simple,
            [Display(ResourceType = typeof(Synthesizer), Description = "STANDARD")]
            Standard,
            [Display(ResourceType = typeof(Synthesizer), Description = "COMPLEX")]
            Complex

        }

        public enum WasteRecycled
        {
            [Display(ResourceType = typeof(Synthesizer), Description = "YES")]
            Yes,
            [Display(ResourceType = typeof(Synthesizer), Description = "NO")]
            No
        }

        /// <summary>
        /// Process record. ContinuousProcess decides whether the length-based or the unit-based
        /// production rate and tool life outputs apply, through the continuous and discrete
        /// properties named in their Optional attributes.
        /// </summary>
        public class Process : SourceRecord
        {
            [Data("Capital cost", "currency")]
            public DRange CapitalCost;

            [Data("Continuous", "")]
            public bool ContinuousProcess;

            [Data("Mass range", "")]
            public DRange MassRange;

            [Data("Production rate (length)", "m/s")]
            public DRange ProductionRateLength;

            [Data("Production rate (units)", "/hr")]
            public DRange ProductionRateNumber;

            [Data("Tooling cost", "currency")]
            public DRange ToolingCost;

            [Data("Tool life (length)", "m")]
            public DRange ToolLifeLength;

            [Data("Tool life (units)", "")]
            public DRange ToolLifeUnits;

            [Data("Material utilization fraction", "")]
            public DRange UtilizationFraction;
        }

        #endregion

        #region Calculated output parameters

        /// <summary>
        /// Tool life is exposed twice from the same calculator value: as a unit count for discrete
        /// processes and in metres for continuous ones. The two Optional flags are complementary,
        /// so exactly one variant applies to a given primary process.
        /// </summary>
        [Optional("PrimaryShapingProcessDiscrete")]
        [CalculatedData("Tool life (units) - Primary process", "")]
        public double ToolLifePrimaryDiscrete()
        {
            return this.PartCostCalculator.ToolLifePrimary;
        }

        [CalculatedData("Tool life (length) - Primary process", "m")]
        [Optional("PrimaryShapingProcessContinuous")]
        public double ToolLifePrimaryContinuous()
        {
            return this.PartCostCalculator.ToolLifePrimary;
        }

        /// <summary>
        /// Carries no Optional flag, so it applies to continuous and discrete primary processes
        /// alike.
        /// </summary>
        [CalculatedData("Capital cost - Primary process", "currency")]
        public double CapitalCostPrimary()
        {
            return this.PartCostCalculator.CapitalCostPrimary;
        }

        /// <summary>
        /// Same split as tool life: parts per hour for discrete processes and metres per hour for
        /// continuous ones, both from ProductionRatePrimary.
        /// </summary>
        [Optional("PrimaryShapingProcessDiscrete")]
        [CalculatedData("Production rate (units) - Primary process", "/hr")]
        public double ProductionRatePrimaryDiscrete()
        {
            return this.PartCostCalculator.ProductionRatePrimary;
        }

        [Optional("PrimaryShapingProcessContinuous")]
        [CalculatedData("Production rate (length) - Primary process", "m/hr")]
        public double ProductionRatePrimaryContinuous()
        {
            return this.PartCostCalculator.ProductionRatePrimary;
        }

        /// <summary>
        /// Takes the upper end of the process's utilization range, the same MaxValue that the
        /// sub-calculators use for the primary fraction.
        /// </summary>
        [CalculatedData("Material utilization fraction - Primary process", "")]
        public double UtilizationFractionPrimary()
        {
            return primaryShapingProcess.UtilizationFraction.MaxValue;
        }

        /// <summary>
        /// The secondary variants use the flags that also require the switch, so with a single
        /// process neither variant applies.
        /// </summary>
        [Optional("SecondaryShapingProcessDiscrete")]
        [CalculatedData("Tool life (units) - Secondary process", "")]
        public double ToolLifeSecondaryDiscrete()
        {
            return this.PartCostCalculator.ToolLifeSecondary;
        }

        [Optional("SecondaryShapingProcessContinuous")]
        [CalculatedData("Tool life (length) - Secondary process", "m")]
        public double ToolLifeSecondaryContinuous()
        {
            return this.PartCostCalculator.ToolLifeSecondary;
        }

        [Optional("SecondaryShapingProcessEnabled")]
        [CalculatedData("Capital cost - Secondary process", "currency")]
        public double CapitalCostSecondary()
        {
            return this.PartCostCalculator.CapitalCostSecondary;
        }

        [Optional("SecondaryShapingProcessDiscrete")]
        [CalculatedData("Production rate (units) - Secondary process", "/hr")]
        public double ProductionRateSecondaryDiscrete()
        {
            return this.PartCostCalculator.ProductionRateSecondary;
        }

        [CalculatedData("Production rate (length) - Secondary process", "m/hr")]
        [Optional("SecondaryShapingProcessContinuous")]
        public double ProductionRateSecondaryContinuous()
        {
            return this.PartCostCalculator.ProductionRateSecondary;
        }

        [Optional("SecondaryShapingProcessEnabled")]
        [CalculatedData("Material utilization fraction - Secondary process", "")]
        public double UtilizationFractionSecondary()
        {
            return secondaryProcessMaterialUtilization;
        }

        /// <summary>
        /// Total cost per part as a DRange from the selected calculator. Price divides this by the
        /// mass.
        /// </summary>
        [CalculatedData("Part cost", "currency")]
        public DRange PartCost()
        {
            return this.PartCostCalculator.PartCost();
        }

        [CalculatedData("Material price per part", "currency")]
        public DRange MaterialPrice()
        {
            return this.PartCostCalculator.MaterialCost;
        }

        [CalculatedData("Material price %", "%")]
        public DRange MaterialPricePercent()
        {
            return this.PartCostCalculator.MaterialPricePercent;
        }

        [CalculatedData("Primary process cost per part", "currency")]
        public DRange PrimaryProcessCostPerPart()
        {
            return this.PartCostCalculator.PrimaryProcessCostPerPart;
        }

        [CalculatedData("Primary process cost %", "%")]
        public DRange PrimaryProcessCostPercent()
        {
            return this.PartCostCalculator.PrimaryProcessCostPercent;
        }

        [CalculatedData("Secondary process cost per part", "currency")]
        public DRange SecondaryProcessCostPerPart()
        {
            return this.PartCostCalculator.SecondaryProcessCostPerPart;
        }

        [CalculatedData("Secondary process cost %", "%")]
        public DRange SecondaryProcessCostPercent()
        {
            return this.PartCostCalculator.SecondaryProcessCostPercent;
        }

        /// <summary>
        /// The tooling and overhead outputs reduce the calculator's DRange to its Mean, so each
        /// reports a single double rather than a range.
        /// </summary>
        [CalculatedData("Tooling cost per part - Primary process", "currency")]
        public double ToolingCostsPrimaryProcess()
        {
            return this.PartCostCalculator.PrimaryToolingCostPerPart.Mean;
        }

        [CalculatedData("Tooling cost per part - Secondary process", "currency")]
        [Optional("SecondaryShapingProcessEnabled")]
        public double ToolingCostsSecondaryProcess()
        {
            return this.PartCostCalculator.SecondaryToolingCostPerPart.Mean;
        }

        [CalculatedData("Overhead cost per part - Primary process", "currency")]
        public double OverheadCostsPrimaryProcess()
        {
            return this.PartCostCalculator.PrimaryProcessOverheadCost.Mean;
        }

        [CalculatedData("Overhead cost per part - Secondary process", "currency")]
        [Optional("SecondaryShapingProcessEnabled")]
        public double OverheadCostsSecondaryProcess()
        {
            return this.PartCostCalculator.SecondaryProcessOverheadCost.Mean;
        }

        /// <summary>
        /// Echoes the input unchanged so it appears among the calculated data.
        /// </summary>
        [CalculatedData("Batch size", "")]
        public double BatchSize()
        {
            return batchSize;
        }

        [CalculatedData("Part mass", "kg")]
        public double Mass()
        {
            return mass;
        }

        /// <summary>
        /// Cost per kilogram of finished part, found by dividing PartCost by the mass. For example,
        /// a part cost of 12 at 0.5 kg gives 24 per kg.
        /// </summary>
        [CalculatedData("Price", "currency/kg")]
        public DRange Price()
        {
            return (this.PartCost()) / mass;
        }

        /// <summary>
        /// MetaName ties this note to the Price output. The mass is formatted in kg, without the
        /// unit conversion that RecordName applies.
        /// </summary>
        [CalculatedData("Notes", "", MetaName = "Price")]
        public string PriceNotes()
        {
            return Synthesizer.PART_COST_PRICE_NOTES(mass.ToStringCompact());
        }

        /// <summary>
        /// From here on, each method returns one Material field unchanged under the same label used
        /// in the Material class, so the outputs mirror the source record.
        /// </summary>
        [CalculatedData("Density", "")]
        public DRange p()
        {
            return material.Density;
        }

        [CalculatedData("Young's modulus", "")]
        public DRange E()
        {
            return material.YoungsModulus;
        }

        [CalculatedData("Shear modulus", "")]
        public DRange G()
        {
            return material.ShearModulus;
        }

        [CalculatedData("Flexural modulus", "")]
        public DRange Ef()
        {
            return material.FlexuralModulus;
        }

        [CalculatedData("Poisson's ratio", "")]
        public DRange v()
        {
            return material.PoissonsRatio;
        }

        [CalculatedData("Yield strength (elastic limit)", "")]
        public DRange sy()
        {
            return material.YieldStrength;
        }

        [CalculatedData("Fatigue strength at 10^7 cycles", "")]
        public DRange se()
        {
            return material.FatigueStrength;
        }

        [CalculatedData("Compressive strength", "")]
        public DRange sc()
        {
            return material.CompressiveStrength;
        }

        [CalculatedData("Flexural strength (modulus of rupture)", "")]
        public DRange sf()
        {
            return material.FlexuralStrength;
        }

        [CalculatedData("Hardness - vickers", "")]
        public DRange H()
        {
            return material.VickersHardness;
        }

        [CalculatedData("Mechanical loss coefficient (tan delta)", "")]
        public DRange n()
        {
            return material.MechanicalLossCoefficient;
        }

        [CalculatedData("Thermal conductivity", "")]
        public DRange l()
        {
            return material.ThermalConductivity;
        }

        [CalculatedData("Specific heat capacity", "")]
        public DRange Cp()
        {
            return material.SpecificHeatCapacity;
        }

        [CalculatedData("Thermal expansion coefficient", "")]
        public DRange a()
        {
            return material.ThermalExpansionCoefficient;
        }

        [CalculatedData("Electrical resistivity", "")]
        public DRange pe()
        {
            return material.ElectricalResisitivity;
        }

        /// <summary>
        /// ShapeFactor is a plain double in Material, so this output returns double rather than
        /// DRange.
        /// </summary>
        [CalculatedData("Shape factor", "")]
        public double ShapeFactor()
        {
            return material.ShapeFactor;
        }

        [CalculatedData("Fracture toughness", "")]
        public DRange ft()
        {
            return material.FractureToughness;
        }

        [CalculatedData("Dielectric constant (relative permittivity)", "")]
        public DRange dc()
        {
            return material.DielectricConstant;
        }

        [CalculatedData("Permeability (O2)", "")]
        public DRange PO2()
        {
            return material.PermeabilityO2;
        }

        [CalculatedData("Water vapor transmission", "")]
        public DRange wpt()
        {
            return material.WaterVaporTransmission;
        }
        #endregion
        #region External properties
        /// <summary>
        /// Chooses the calculator from the current switch value on every access, so outputs follow
        /// the switch without a rebuild. Before BeginCalculation both fields are null, and any
        /// output that reads through this property throws a NullReferenceException.
        /// </summary>
        public PartCostCalculator PartCostCalculator
        {
            get
            {
                if (SecondaryShapingProcessEnabled)
                {
                    return twoProcessesCalculator;
                }
                else
                {
                    return singleProcessCalculator;
                }
            }
        }
        #endregion
    }
}
