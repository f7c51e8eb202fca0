/*
 * Combines a matrix record and a particulate reinforcement record into one composite, with the
 * reinforcement share entered as the percentage _p. Each property is formed by mixing the two
 * components by f through FracHMean, RuleOfMixture or an explicit formula. Several strengths are
 * capped by a stiffness-ratio bound. The record name and path are built from both component names
 * and the compactly formatted p.
 */
using System.ComponentModel.Composition;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.HybridSynthesizer.Models
{
    /// <summary>
    /// Calculated from bounds (simple)
    /// </summary>
    [Image(@"Melrezo.HybridSynthesizer.Resources.SimpleBounds.particulate.png", @"Melrezo.HybridSynthesizer.Resources.SimpleBounds.simpleboundsthumb.png")]
    [HelpFile(@"CompositesSimpleBounds")]
    [Framework.DataAnnotations.BindableDisplay(ResourceType = typeof(TranslationFramework.Synthesizer), Name = "PARTICULATE", Description = @"Particulate_LongDescription", GroupName = @"COMPOSITES_SIMPLE_BOUNDS")]
    [Export(@"Melrezo.HybridModel")]
    class Particulate : SimpleBounds
    {
        /// <summary>
        /// This field and _reinforcement supply every component property used below. Both must be
        /// set before any calculation is run.
        /// </summary>
        [Display(ResourceType = typeof(Synthesizer), Name = "MATRIX")]
        [Material]
        public SimpleBounds.Record _matrix;

        [RecordName]
        [Display(ResourceType = typeof(Synthesizer), Name = "MATRIX", Description = "ABBREVIATION_TOOLTIP")]
        public string _matrixName;

        [Material]
        [Display(ResourceType = typeof(Synthesizer), Name = "PARTICULATE")]
        public SimpleBounds.Record _reinforcement;

        [RecordName]
        [Display(ResourceType = typeof(Synthesizer), Name = "PARTICULATE", Description = "ABBREVIATION_TOOLTIP")]
        public string _reinforcementName;

        [Bounds(0.0, 70.0, false, true)]
        [RangeValues(Start = 10, End = 70, Number = 7)]  
        [Variable("%")]
        [Display(ResourceType = typeof(Synthesizer), Name = "PARTICULATE_VOLUME_FRACTION")]
        public double _p;

        /// <summary>
        /// Each protected override reads and writes the matching public field directly, so the base
        /// class and the attributed fields share one store.
        /// </summary>
        protected override SimpleBounds.Record matrix { get { return _matrix; } set { _matrix = value; } }
        
        protected override string matrixName { get { return _matrixName; } set { _matrixName = value; } }
        
        protected override SimpleBounds.Record reinforcement { get { return _reinforcement; } set { _reinforcement = value; } }
        
        protected override string reinforcementName { get { return _reinforcementName; } set { _reinforcementName = value; } }
        
        protected override double p { get { return _p; } set { _p = value; } }

        public override string RecordName { get { return Synthesizer.PARTICULATE_RECORD_NAME(matrixName, reinforcementName, p.ToStringCompact()); } }

        /// <summary>
        /// The short name is the compact text of p, then a percent sign, then the reinforcement
        /// name. For example, p shown as 30 gives "30%" followed by that name.
        /// </summary>
        private string shortName { get { return p.ToStringCompact() + @"%" + reinforcementName; } }

        public override string RecordPath{ get{ return Synthesizer.PARTICULATE_RECORD_PATH(matrixName, reinforcementName, p.ToStringCompact(), shortName); } }

        [CalculatedData("Embodied energy, primary production", "MJ/kg")]
        public DRange EmbodiedEnergy ()
        {
            // Each per-kilogram value is multiplied by its component's density to give a
            // per-volume figure. The two figures are mixed by f and then divided by the composite
            // Density(), which returns the result to per kilogram.
            return (reinforcement.EmbodiedEnergy * reinforcement.Density).RuleOfMixture(matrix.EmbodiedEnergy * matrix.Density, f) / Density();
        }

        [CalculatedData("Notes", "", MetaName = "Embodied energy, primary production")]
        public string EmbodiedEnergyNotes ()
        {
            return Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }

        [CalculatedData("CO2 footprint, primary production", "kg/kg")]
        public DRange CO2footprint ()
        {
            // The CO2 footprint is weighted in the same way as EmbodiedEnergy, through density and
            // back.
            return(reinforcement.CO2Footprint * reinforcement.Density).RuleOfMixture(matrix.CO2Footprint * matrix.Density, f) / Density();
        }

        [CalculatedData("Notes", "", MetaName = "CO2 footprint, primary production")]
        public string CO2footprintNotes ()
        {
            return Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }

        [CalculatedData("Young's modulus", "GPa")]
        public override DRange YoungsModulus ()
        {
            // The Young's, shear and bulk moduli all use FracHMean with reinforcement as the
            // receiver and matrix as the argument. Swapping the two would change which component f
            // weights.
            return reinforcement.YoungsModulus.FracHMean(matrix.YoungsModulus, f);
        }

        [CalculatedData("Shear modulus", "GPa")]
        public DRange ShearModulus ()
        {
            return reinforcement.ShearModulus.FracHMean(matrix.ShearModulus, f);
        }

        [CalculatedData("Bulk modulus", "GPa")]
        public DRange BulkModulus ()
        {
            return reinforcement.BulkModulus.FracHMean(matrix.BulkModulus, f);
        }

        [CalculatedData("Poisson's ratio", "")]
        public DRange PoissonsRatio ()
        {
            // Poisson's ratio uses RuleOfMixture instead of FracHMean.
            return reinforcement.PoissonsRatio.RuleOfMixture(matrix.PoissonsRatio, f);
        }

        [CalculatedData("Yield strength (elastic limit)", "MPa")]
        public DRange YieldStrength ()
        {
            // The FracHMean estimate is paired with a bound that scales the matrix yield strength
            // by the ratio of the reinforcement modulus to the mixed modulus, and MinMean selects
            // between them.
            DRange rom = reinforcement.YieldStrength.FracHMean(matrix.YieldStrength, f);
            DRange upperBound = (reinforcement.YoungsModulus /
                 (matrix.YoungsModulus).RuleOfMixture(reinforcement.YoungsModulus, f) * matrix.YieldStrength);

            return rom.MinMean(upperBound);
        }

        [CalculatedData("Tensile strength", "MPa")]
        public DRange TensileStrength()
        {
            // This is written out explicitly as m*r / (f*m + (1-f)*r). At f = 0 it gives m, and at
            // f = 1 it gives r. With m = 100, r = 400 and f = 0.2, the result is 40000 / 340,
            // about 117.6.
            DRange rom = ((matrix.TensileStrength * reinforcement.TensileStrength) / (f * matrix.TensileStrength + (1 - f) * reinforcement.TensileStrength));

            // The mixed modulus here is written as f*Em + (1-f)*Er. With Em = 70, Er = 400 and f =
            // 0.2, the bound is 400/334 * 100, about 119.8.
            DRange upperBound = (reinforcement.YoungsModulus /
                 (f * matrix.YoungsModulus + (1 - f) * reinforcement.YoungsModulus) * matrix.TensileStrength);

            return rom.MinMean(upperBound);
        }

        [CalculatedData("Compressive strength", "MPa")]
        public DRange CompressiveStrength()
        {
            // This follows the same pattern as YieldStrength, using compressive strengths.
            DRange rom = reinforcement.CompressiveStrength.FracHMean(matrix.CompressiveStrength, f);
            DRange upperBound = (reinforcement.YoungsModulus /
                 (matrix.YoungsModulus).RuleOfMixture(reinforcement.YoungsModulus, f) * matrix.CompressiveStrength);

            return rom.MinMean(upperBound);
        }

        [CalculatedData("Thermal conductivity", "W/m.°C")]
        public DRange ThermalConductivity ()
        {
            // The formula reduces to the matrix value at f = 0 and to the reinforcement value at f
            // = 1. With km = 1, kp = 10 and f = 0.2, the numerator is 15.6 and the denominator
            // 10.2, giving about 1.53.
            DRange numerator = reinforcement.ThermalConductivity + (2 * matrix.ThermalConductivity) - 2 * f * (matrix.ThermalConductivity - reinforcement.ThermalConductivity);
            DRange denominator = reinforcement.ThermalConductivity + (2 * matrix.ThermalConductivity) + f * (matrix.ThermalConductivity - reinforcement.ThermalConductivity);

            return matrix.ThermalConductivity * (numerator / denominator);
        }

        [CalculatedData("Flexural strength (modulus of rupture)", "MPa")]
        public DRange FlexuralStrength ()
        {
            // This follows the same pattern as YieldStrength, using flexural strengths.
            DRange rom = reinforcement.FlexuralStrength.FracHMean(matrix.FlexuralStrength, f);
            DRange upperBound = (reinforcement.YoungsModulus /
                 (matrix.YoungsModulus).RuleOfMixture(reinforcement.YoungsModulus, f) * matrix.FlexuralStrength);

            return rom.MinMean(upperBound);
        }

        [CalculatedData("Electrical resistivity", "µohm.cm")]
        public DRange ElectricalResitivity()
        {
           // Resistivity is mixed by RuleOfMixture, not by the harmonic form used for the moduli.
           return reinforcement.ElectricalResistivity.RuleOfMixture(matrix.ElectricalResistivity, f);
        }

    }
}
