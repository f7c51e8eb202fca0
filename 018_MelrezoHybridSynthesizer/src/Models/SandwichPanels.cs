/*
 * Base for the sandwich-panel models. It declares the span and the record naming members that each
 * panel type must supply, and defines the material fields shared by face and core records. The
 * selected support and load condition lives here, and subclasses such as Balanced read it in
 * BeginCalculation to pick their coefficients. It also attaches the through-thickness note to the
 * "Thermal conductivity" output for every panel type.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;

namespace Melrezo.HybridSynthesizer.Models
{
    [SuppressMessage("ReSharper", "InconsistentNaming", Justification = "Generated code")]
    [SuppressMessage("ReSharper", "UnusedMember.Local", Justification = "Reflectively instantiated")]
    internal abstract class SandwichPanels : HybridModel
    {
        private enum FailureMode
        {
            faceYield,
            faceBuckling,
            coreFailure
        }

        /// <summary>
        /// Each condition carries a diagram image and a display description. Balanced reads the
        /// description of the selected value for record names, replacing newlines with ", ".
        /// </summary>
        public enum SupportAndLoadCondition
        {
            [Image("Melrezo.HybridSynthesizer.Resources.SandwichPanels.Load.Ends-built-in-central-load.png")]
            [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.BUILT_IN_ENDS_CENTRAL_LOAD))]
            BuiltinsEndsCentralLoad,
            [Image("Melrezo.HybridSynthesizer.Resources.SandwichPanels.Load.Ends-built-in-uniformly-distributed-load.png")]
            [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.BUILT_IN_ENDS_UNIFORMLY_DISTRIBUTED_LOAD))]
            BuiltinsEndsUniformlyDistributedLoad,
            [Image("Melrezo.HybridSynthesizer.Resources.SandwichPanels.Load.Cantilever-end-load.png")]
            [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.CANTILEVER_END_LOAD))]
            CantileverEndLoad,
            [Image("Melrezo.HybridSynthesizer.Resources.SandwichPanels.Load.Cantilever-uniformly-distributed-load.png")]
            [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.CANTILEVER_UNIFORMLY_DISTRIBUTED_LOAD))]
            CantileverDistributedLoad,
            [Image("Melrezo.HybridSynthesizer.Resources.SandwichPanels.Load.Three-point-bend-central-load.png")]
            [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.SIMPLY_SUPPORTED_CENTRAL_LOAD))]
            SimplySupportedCentralLoad,
            [Image("Melrezo.HybridSynthesizer.Resources.SandwichPanels.Load.Three-point-bend-uniformly-distributed-load.png")]
            [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.SIMPLY_SUPPORTED_UNIFORMLY_DISTRIBUTED_LOAD))]
            SimplySupportedUniformlyDistributedLoad
        }

        /// <summary>
        /// An unset enum field holds 0, which here is the first member, BuiltinsEndsCentralLoad.
        /// </summary>
        [Option, Display(ResourceType = typeof(Synthesizer), Name = nameof(Synthesizer.SUPPORT_AND_LOAD_CONDITIONS))]
        public SupportAndLoadCondition SupportAndLoad;

        /// <summary>
        /// Span of the panel. Balanced stores it in metres and multiplies it by 1000 wherever it
        /// meets thicknesses in mm.
        /// </summary>
        public abstract double l { get; set; }

        /// <summary>
        /// Joined to the "Thermal conductivity" output through MetaName, so a subclass need only
        /// define that value.
        /// </summary>
        [CalculatedData("Notes", "", MetaName = "Thermal conductivity")]
        public string ThermalConductivityNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        /// <summary>
        /// Re-declared abstract, so each concrete panel must build its own path and name from its
        /// inputs.
        /// </summary>
        public abstract override string RecordPath { get; }

        public abstract override string RecordName { get; }

        /// <summary>
        /// Abstract, so concrete models add their own fields, as Balanced.Material does. Balanced
        /// treats a NaN CompressiveModulus or ShearStrength as absent and uses a fallback formula.
        /// </summary>
        public abstract class Record : SourceRecord
        {
            [Data("Density", "kg/m^3")]
            public DRange Density;
            [Data("Price", "currency/kg")]
            public DRange Price;
            [Data("Young's modulus", "GPa")]
            public DRange YoungsModulus;
            [Data("Shear modulus", "GPa")]
            public DRange ShearModulus;
            [Data("Shear strength", "MPa")]
            public DRange ShearStrength;
            [Data("Yield strength (elastic limit)", "MPa")]
            public DRange YieldStrength;
            [Data("Specific heat capacity", "J/kg.°C")]
            public DRange SpecificHeat;
            [Data("Thermal expansion coefficient", "µstrain/°C")]
            public DRange ThermalExpansion;
            [Data("Thermal conductivity", "W/m.°C")]
            public DRange ThermalConductivity;
            [Data("Dielectric constant (relative permittivity)", "")]
            public DRange DielectricConstant;
            [Data("Electrical resistivity", "µohm.cm")]
            public DRange ElectricalResistivity;
            [Data("Dissipation factor (dielectric loss tangent)", "")]
            public DRange DissipationFactor;
            [Data("Compressive strength", "MPa")]
            public DRange CompressiveStrength;
            [Data("Compressive modulus", "GPa")]
            public DRange CompressiveModulus;
        }
    }
}
