/*
 * Derives the properties of a fibre-reinforced composite from a matrix record, a reinforcement
 * record and a fibre orientation, and exports the model to a MEF container under the
 * "Melrezo.HybridModel" contract. The public fields hold the user's choices. The overriding
 * properties expose those fields to the inherited members. Each calculated method mixes the two
 * records' values, weighted by f, and most of them branch on reinforcementType. FlexuralStrength
 * reuses YieldStrength and CompressiveStrength, so a change to either alters it too.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.Composition;
using System.Windows;
using System.Xml.Serialization;

using Melrezo.Framework;
using Melrezo.HybridBase;
using Melrezo.Framework.DataAnnotations;
using Melrezo.TranslationFramework;

namespace Melrezo.HybridSynthesizer.Models
{
    [BindableDisplay(ResourceType = typeof(Synthesizer), Name = "CONTINUOUS_FIBER_TITLE", Description = "ContinuousFiber_LongDescription", GroupName = "COMPOSITES_SIMPLE_BOUNDS")]   
    [HelpFile("CompositesSimpleBounds")]
    [Image("Melrezo.HybridSynthesizer.Resources.SimpleBounds.continuousfiber.png")]
    [Export("Melrezo.HybridModel")]
    class ContinuousFiber : SimpleBounds
    {
        /// <summary>
        /// Only these two values are handled by the switch statements below; any other value
        /// reaching them, for example an integer cast to this enum, ends in
        /// ArgumentOutOfRangeException.
        /// </summary>
        public enum CompositeTypes
        {
            [Display(ResourceType = typeof(Melrezo.TranslationFramework.Synthesizer), Description = "UNIDIRECTIONAL")]
            Unidirectional,
            [Display(ResourceType = typeof(Melrezo.TranslationFramework.Synthesizer), Description = "QUASIISOTROPIC")]
            QuasiIsotropic,

        }

        /// <summary>
        /// Each public field carries the framework attributes, and the protected override beside it
        /// lets inherited members read and write the same storage.
        /// </summary>
        [Material] [Display(ResourceType = typeof(Synthesizer), Name = "MATRIX")]
        public Record _matrix;
        protected override Record matrix { get => _matrix; set => _matrix = value; }
        [RecordName, Display(ResourceType = typeof(Synthesizer), Name = "MATRIX", Description = "ABBREVIATION_TOOLTIP")]
        public string _matrixName;
        protected override string matrixName { get => _matrixName; set => _matrixName = value; }


        [Material, Display(ResourceType = typeof(Synthesizer), Name = "FIBER")]
        public Record _reinforcement;
        protected override Record reinforcement { get => _reinforcement; set => _reinforcement = value; }
        [RecordName, Display(ResourceType = typeof(Synthesizer), Name = "FIBER", Description = "ABBREVIATION_TOOLTIP")]
        public string _reinforcementName;
        protected override string reinforcementName { get => _reinforcementName; set => _reinforcementName = value; }


        /// <summary>
        /// Chooses the formula branch in each orientation-dependent method, and its display
        /// description is placed into RecordName and RecordPath.
        /// </summary>
        [ModelOption, Display(ResourceType = typeof(Synthesizer), Name = "FIBER_ORIENTATION", Description = "FIBER_ORIENTATION_TOOLTIP")]
        public CompositeTypes reinforcementType;

        /// <summary>
        /// p holds the percentage that is written with a trailing "%" in shortName.
        /// </summary>
        [RangeValues(Start = 10, End = 50, Number = 6),Variable("%")]  [Display(ResourceType = typeof(Synthesizer), Name = "FIBER_VOLUME_FRACTION")]
        [Bounds(0, 70, false, true)]
        public double _p;
        protected override double p { get => _p; set => _p = value; }

        /// <summary>
        /// The name is rebuilt on every read from the two component names, the localized
        /// orientation description and the compact text of p, so it always follows the current
        /// field values.
        /// </summary>
        public override string RecordName => Synthesizer.CONTINUOUS_FIBER_RECORD_NAME(matrixName, reinforcementName,reinforcementType.GetDisplay().GetDescription(), p.ToStringCompact());
        private string shortName => p.ToStringCompact() + "%" + reinforcementName;
        public override string RecordPath => Synthesizer.CONTINUOUS_FIBER_RECORD_PATH(matrixName,reinforcementType.GetDisplay().GetDescription(), reinforcementName, p.ToStringCompact(), shortName);


		[CalculatedData("Embodied energy, primary production", "MJ/kg")]
		public DRange EmbodiedEnergy()
        {
            // Each component's per-mass value is multiplied by its density to get a per-volume
            // value, the two are mixed with f, and the result is divided by the composite's
            // Density() to return to a per-mass figure; CO2footprint follows the same steps.
            return GMath.RuleOfMixture(reinforcement.EmbodiedEnergy * reinforcement.Density, matrix.EmbodiedEnergy * matrix.Density, f) / Density();
        }
        [CalculatedData("Notes", "", MetaName = "Embodied energy, primary production")]
        public string EmbodiedEnergyNotes()
        {
            return Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }
        [CalculatedData("CO2 footprint, primary production", "kg/kg")]
        public DRange CO2footprint()
        {
            return GMath.RuleOfMixture(reinforcement.CO2Footprint * reinforcement.Density, matrix.CO2Footprint * matrix.Density, f) / Density();
        }
        [CalculatedData("Notes", "", MetaName = "CO2 footprint, primary production")]
        public string CO2footprintNotes()
        {
            return Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }

        [CalculatedData("Young's modulus", "GPa")]
        public override DRange YoungsModulus()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Unidirectional:
                    // The unidirectional case passes the reinforcement first and the matrix
                    // second, the same order used by most mixing calls in this class.
                    return GMath.RuleOfMixture(reinforcement.YoungsModulus, matrix.YoungsModulus, f);
                case CompositeTypes.QuasiIsotropic:
                    // For quasi-isotropic layups only half of the reinforcement's stiffness
                    // counts: with matrix 3 GPa, fibre 230 GPa and f = 0.5, this gives 0.5·3 +
                    // 0.5·0.5·230 = 59 GPa.
                    return (1 - f) * matrix.YoungsModulus + 0.5 * f * reinforcement.YoungsModulus;
            }
            throw new ArgumentOutOfRangeException();
        }
        [CalculatedData("Shear modulus", "GPa")]
        public DRange ShearModulus()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Unidirectional:
                    // The product of the two shear moduli is divided by a RuleOfMixture call that
                    // takes the matrix first and the reinforcement second, the reverse of the
                    // other calls.
                    return matrix.ShearModulus * reinforcement.ShearModulus / GMath.RuleOfMixture(matrix.ShearModulus, reinforcement.ShearModulus, f);
                case CompositeTypes.QuasiIsotropic:
                    // The quasi-isotropic branch keeps two thirds of the reinforcement's shear
                    // modulus, in the same form as the Young's modulus branch.
                    return (1 - f) * matrix.ShearModulus + 0.6666666666666666 * f * reinforcement.ShearModulus;
            }
            throw new ArgumentOutOfRangeException();
        }
        [CalculatedData("Bulk modulus", "GPa")]
        public DRange BulkModulus()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Unidirectional:
                    // Bulk modulus and ElectricalResitivity use FracHMean for unidirectional and
                    // RuleOfMixture for quasi-isotropic, the reverse of the pairing used by the
                    // other switches.
                    return GMath.FracHMean(reinforcement.BulkModulus, matrix.BulkModulus, f);
                case CompositeTypes.QuasiIsotropic:
                    return GMath.RuleOfMixture(reinforcement.BulkModulus, matrix.BulkModulus, f);
            }
            throw new ArgumentOutOfRangeException();
        }
        [CalculatedData("Poisson's ratio", "")]
        public DRange PoissonsRatio()
        {
            return GMath.RuleOfMixture(reinforcement.PoissonsRatio, matrix.PoissonsRatio, f);
        }
        [CalculatedData("Yield strength (elastic limit)", "MPa")]
        public DRange YieldStrength()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Unidirectional:
                    return GMath.RuleOfMixture(reinforcement.YieldStrength, matrix.YieldStrength, f);
                case CompositeTypes.QuasiIsotropic:
                    // Only a quarter of the reinforcement's yield strength is credited;
                    // TensileStrength applies the same quarter factor.
                    return 0.25 * f * reinforcement.YieldStrength + (1 - f) * matrix.YieldStrength;                    
            }
            throw new ArgumentOutOfRangeException();
        }
        [CalculatedData("Tensile strength", "MPa")]
        public DRange TensileStrength()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Unidirectional:
                    // The unidirectional mix is written out here rather than passed to
                    // GMath.RuleOfMixture.
                    return f * reinforcement.TensileStrength + (1 - f) * matrix.TensileStrength;
                case CompositeTypes.QuasiIsotropic:
                    return 0.25 * f * reinforcement.TensileStrength + (1 - f) * matrix.TensileStrength;
            }
            throw new ArgumentOutOfRangeException();
        }
        [CalculatedData("Compressive strength", "MPa")]
        public DRange CompressiveStrength()
        {
            DRange strength;
            DRange cap;
            switch (reinforcementType)
            {
                case CompositeTypes.Unidirectional:
                    // Both branches cap the mixed strength at 14 times the matrix yield strength
                    // and combine the two with GMath.MinMean.
                    strength = GMath.RuleOfMixture(reinforcement.CompressiveStrength, matrix.CompressiveStrength, f);
                    cap = 14 * matrix.YieldStrength;
                    return GMath.MinMean(strength, cap);
                case CompositeTypes.QuasiIsotropic:
                    // The reinforcement's compressive strength is quartered before mixing, while
                    // the matrix value is mixed unchanged.
                    strength = GMath.RuleOfMixture(0.25 * reinforcement.CompressiveStrength, matrix.CompressiveStrength, f);
                    cap = 14 * matrix.YieldStrength;
                    return GMath.MinMean(strength, cap);
            }
            throw new ArgumentOutOfRangeException();
        }
        [CalculatedData("Thermal conductivity", "W/m.°C")]
        public DRange ThermalConductivity()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Unidirectional:
                    return GMath.RuleOfMixture(reinforcement.ThermalConductivity, matrix.ThermalConductivity, f);
                case CompositeTypes.QuasiIsotropic:
                    // At f = 0 the numerator and denominator are both kr + 2km, so the result is
                    // the matrix conductivity km. At f = 1 they become 3kr and 3km, so the result
                    // is the reinforcement conductivity kr.
                    DRange numerator = reinforcement.ThermalConductivity + 2 * matrix.ThermalConductivity - 2 * f * (matrix.ThermalConductivity - reinforcement.ThermalConductivity);
                    DRange denominator = reinforcement.ThermalConductivity + 2 * matrix.ThermalConductivity + f * (matrix.ThermalConductivity - reinforcement.ThermalConductivity);
                    return matrix.ThermalConductivity * (numerator / denominator);
            }
            throw new ArgumentOutOfRangeException();
        }
        [CalculatedData("Flexural strength (modulus of rupture)", "MPa")]
        public DRange FlexuralStrength()
        {
            // Depends on both strength methods, so it also switches on reinforcementType
            // indirectly.
            return GMath.MinMean(YieldStrength(), CompressiveStrength());
        }
        [CalculatedData("Electrical resistivity", "µohm.cm")]
        public DRange ElectricalResitivity()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Unidirectional:
                    return GMath.FracHMean(reinforcement.ElectricalResistivity, matrix.ElectricalResistivity, f);
                case CompositeTypes.QuasiIsotropic:
                    return GMath.RuleOfMixture(reinforcement.ElectricalResistivity, matrix.ElectricalResistivity, f);
            }
            throw new ArgumentOutOfRangeException();
        }

    }
}
