/*
 * Computes short-fibre composite properties from a matrix record and a fibre record, and exports
 * the class under the "Melrezo.HybridModel" contract. The public annotated fields hold the inputs.
 * The protected overrides of the base members read and write those same fields, so base-class code
 * and the calculation methods share one storage. The modulus, yield strength, resistivity and
 * conductivity methods switch on reinforcementType. Aligned uses one Halpin-Tsai style expression
 * with aspect ratio s, while Random blends that expression with a variant that puts 2 where 2 s
 * was. Record name and path text is built from the material names, the localized orientation
 * description and p.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.HybridSynthesizer;
using Melrezo.TranslationFramework;

namespace Melrezo.HybridSynthesizer.Models
{
    /// <summary>
    ///     Defines the behaviour of composite properties using the simple bounds (rule of mixtures) approach
    /// </summary>
    [BindableDisplay(Name = "SHORT_FIBER_TITLE", Description = "ShortFiber_LongDescription",
        ResourceType = typeof (TranslationFramework.Synthesizer),
        GroupName = "COMPOSITES_SIMPLE_BOUNDS")]
    [Export("Melrezo.HybridModel")]
    [Image("Melrezo.HybridSynthesizer.Resources.SimpleBounds.shortfiber.png",
        "Melrezo.HybridSynthesizer.Resources.SimpleBounds.simpleboundsthumb.png")]
    [HelpFile("CompositesSimpleBounds")]
    internal class ShortFiberComposites : SimpleBounds
    {
        /// <summary>
        ///     The handle of the matrix material.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "MATRIX", ResourceType = typeof (TranslationFramework.Synthesizer))]
        [Material]
        public Material _matrix;

        /// <summary>
        ///     The matrix material name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "MATRIX", Description = "ABBREVIATION_TOOLTIP",
            ResourceType = typeof (TranslationFramework.Synthesizer))]
        [RecordName]
        public string _matrixName;

        /// <summary>
        ///     The handle of the fibre material.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "FIBER", ResourceType = typeof (TranslationFramework.Synthesizer))]
        [Material]
        public Material _reinforcement;

        /// <summary>
        ///     The fibre material name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "FIBER", Description = "ABBREVIATION_TOOLTIP",
            ResourceType = typeof (TranslationFramework.Synthesizer))]
        [RecordName]
        public string _reinforcementName;

        /// <summary>
        ///     The composite type
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "FIBER_ORIENTATION", Description = "FIBER_ORIENTATION_TOOLTIP",
            ResourceType = typeof (TranslationFramework.Synthesizer))]
        [ModelOption]
        public CompositeTypes reinforcementType;

        /// <summary>
        ///     The volume fraction of the fibre material.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "FIBER_VOLUME_FRACTION", ResourceType = typeof (TranslationFramework.Synthesizer))]
        [RangeValues(Start = 10.0, End = 60.0, Number = 6)]
        [Variable("%")]
        [Bounds(0.0, 70.0)]
        public double _p;

        /// <summary>
        /// Typed wrapper over _reinforcement. EmbodiedEnergy and CO2footprint read the fibre
        /// through it rather than through the Record-typed reinforcement override.
        /// </summary>
        private Material __reinforcement
        {
            get { return _reinforcement; }
            set { _reinforcement = value; }
        }

        /// <summary>
        /// Typed wrapper over _matrix, used the same way as __reinforcement.
        /// </summary>
        private Material __matrix
        {
            get { return _matrix; }
            set { _matrix = value; }
        }

        /// <summary>
        ///     The matrix Material
        /// </summary>
        protected override Record matrix
        {
            get { return __matrix; }
            // The as cast stores null when the assigned Record is not a Material, so a record of
            // another type clears the matrix instead of throwing.
            set { __matrix = value as Material; }
        }

        /// <summary>
        ///     The matrix reinforcement
        /// </summary>
        protected override Record reinforcement
        {
            get { return __reinforcement; }
            // Same rule as matrix: a Record that is not a Material is stored as null.
            set { __reinforcement = value as Material; }
        }

        /// <summary>
        ///     The matrix material name.
        /// </summary>
        protected override string matrixName
        {
            get { return _matrixName; }
            set { _matrixName = value; }
        }

        /// <summary>
        ///     The reinforcement material name.
        /// </summary>
        protected override string reinforcementName
        {
            get { return _reinforcementName; }
            set { _reinforcementName = value; }
        }

        /// <summary>
        ///     The reinforcement volume fraction.
        /// </summary>
        protected override double p
        {
            // Reads and writes _p directly, so no check against the 0 to 70 Bounds attribute
            // happens on this path.
            get { return _p; }
            set { _p = value; }
        }

        /// <summary>
        ///    Replicates the record name as seen in the UI
        /// </summary>
        public override string RecordName
        {
            get
            {
                // The orientation label is the localized Description from the Display attribute on
                // the chosen CompositeTypes member, so its text follows the resource language.
                var compositeType = reinforcementType.GetDisplay().GetDescription();
                return TranslationFramework.Synthesizer.SHORT_FIBER_COMPOSITE_RECORD_NAME(matrixName, reinforcementName,
                    compositeType, p.ToStringCompact());
            }
        }

        /// <summary>
        ///     Replicates the short name property used in the UI
        /// </summary>
        private string shortName
        {
            // Volume fraction, then a percent sign, then the fibre name. For example, p = 30 with
            // fibre "Glass" gives "30%Glass" when ToStringCompact prints 30 as "30".
            get { return p.ToStringCompact() + "%" + reinforcementName; }
        }

        /// <summary>
        ///    Replicates the record path
        /// </summary>
        public override string RecordPath
        {
            get
            {
                // Lower-cased with the invariant culture so the path segment does not vary with
                // the current culture; RecordName keeps the description's original case.
                var compositeType = reinforcementType.GetDisplay().GetDescription().ToLower(CultureInfo.InvariantCulture);
                return TranslationFramework.Synthesizer.SHORT_FIBER_COMPOSITE_RECORD_PATH(matrixName, compositeType,
                    reinforcementName, p.ToStringCompact(), reinforcementName, shortName);
            }
        }

        /// <summary>
        ///     Calculates YoungsModulus using Halpin-Tsai method.
        /// </summary>
        [CalculatedData("Young's modulus", "GPa")]
        public override DRange YoungsModulus()
        {
            // Only Aligned and Random have branches. Any other value, such as an integer cast to
            // CompositeTypes, reaches the default and throws.
            switch (reinforcementType)
            {
                case CompositeTypes.Aligned:
                    // zeta depends on the stiffness ratio and s. For a fibre 21 times stiffer than
                    // the matrix with s = 50, zeta = (21 - 1) / (21 + 100) = 20/121, about 0.165.
                    var zeta = ((reinforcement.YoungsModulus / matrix.YoungsModulus) - 1)/
                               ((reinforcement.YoungsModulus / matrix.YoungsModulus) + (2*s));
                    // Scales the matrix modulus by (1 + 2 s zeta f) / (1 - zeta f). When both
                    // moduli are equal, zeta is 0 and the matrix modulus is returned unchanged.
                    return matrix.YoungsModulus * (1 + 2 * s * zeta * f) / (1 - (zeta * f));
                case CompositeTypes.Random:
                    // This zeta uses 2 in place of 2 s, which is the same form as the aligned zeta
                    // with s = 1.
                    var zetaAlignedOrAbove =
                        (reinforcement.YoungsModulus / matrix.YoungsModulus - 1) /
                        (reinforcement.YoungsModulus / matrix.YoungsModulus + 2);
                    var zetaBelowAligned = (reinforcement.YoungsModulus / matrix.YoungsModulus - 1) /
                                           (reinforcement.YoungsModulus / matrix.YoungsModulus + 2 * s);
                    // Built from zetaBelowAligned, the zeta that uses 2 s, with 2 s in the
                    // numerator as well, so this term matches the Aligned branch result.
                    var alignedOrAbove = matrix.YoungsModulus * (1 + 2 * s * zetaBelowAligned * f) / (1 - zetaBelowAligned * f);
                    // Built from zetaAlignedOrAbove, the zeta that uses 2, with 2 in the numerator
                    // as well, so s plays no part in this term.
                    var belowAligned = matrix.YoungsModulus * (1 + 2 * zetaAlignedOrAbove * f) / (1 - zetaAlignedOrAbove * f);
                    // Weights the aspect-ratio term by 0.375 and the term with 2 by 0.625. The
                    // weights sum to 1, so two equal terms return that same value.
                    return 0.375 * alignedOrAbove + 0.625 * belowAligned;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }


        /// <summary>
        ///     Calculates the yield strength of the short fibre composite.
        /// </summary>
        [CalculatedData("Yield strength (elastic limit)", "MPa")]
        public DRange YieldStrength()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Aligned:
                    // The criterion is the fibre yield strength times root 3 over twice the matrix
                    // yield strength. For a fibre 100 times stronger than the matrix it is 100 ×
                    // 1.732 / 2, about 86.6.
                    var alignedDecisionCriteria = reinforcement.YieldStrength*Math.Pow(3, 0.5)/
                                                  (2.0*matrix.YieldStrength);
                    // Only the criterion's Mean is compared with s. With the default s = 50 and a
                    // criterion of 86.6, the matrix-based formula below is used.
                    if (s < alignedDecisionCriteria.Mean)
                    {
                        // Below the criterion the fibre strength does not appear; the matrix
                        // strength is scaled by 1 - f + s f / root 3.
                        return matrix.YieldStrength*(1.0 - f + s*f/Math.Pow(3, 0.5));
                    }
                    // At or above the criterion, the fibre adds f times its strength, reduced by
                    // root 3 times fibre strength over 4 s times matrix strength, and the matrix
                    // adds its strength times 1 - f.
                    return (f*reinforcement.YieldStrength*
                            (1.0 -
                             ((reinforcement.YieldStrength*Math.Pow(3, 0.5))/(4.0*s*matrix.YieldStrength)))) +
                           matrix.YieldStrength*(1.0 - f);

                case CompositeTypes.Random:
                    var randomShortDecisionCriteria = reinforcement.YieldStrength*Math.Pow(3, 0.5)/
                                                      (2.0*matrix.YieldStrength);
                    // randomInfinite does not use s. It scales the matrix strength by f / root 3 -
                    // f + 1 and is blended in both branches below.
                    var randomInfinite = matrix.YieldStrength*((f/Math.Sqrt(3.0) - f + 1.0));
                    if (s < randomShortDecisionCriteria.Mean)
                    {
                        var shortFiberComponent = matrix.YieldStrength*(1.0 - f + s*f/Math.Pow(3, 0.5));
                        // Same 0.375 / 0.625 split as the Random modulus, with the s-dependent
                        // term taking the smaller weight.
                        return 0.375*shortFiberComponent + 0.625*randomInfinite;
                    }

                    var calculableComposite = (f*reinforcement.YieldStrength*
                                               (1.0 -
                                                ((reinforcement.YieldStrength*Math.Pow(3, 0.5))/
                                                 (4.0*s*matrix.YieldStrength)))) +
                                              matrix.YieldStrength*(1.0 - f);

                    // The above-criterion Random result uses the same weighting, with the
                    // fibre-dominated expression in place of the matrix-only one.
                    return 0.375*calculableComposite + 0.625*randomInfinite;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        ///   Calculates the electrical resistivity using Halpin-Tsai method.
        /// </summary>
        [CalculatedData("Electrical resistivity", "µohm.cm")]
        public DRange ElectricalResitivity()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Aligned:
                    // The ratio is matrix over fibre resistivity, which equals fibre over matrix
                    // conductivity, so zeta has the same form as in the modulus and conductivity
                    // methods.
                    var zeta = (((matrix.ElectricalResistivity/reinforcement.ElectricalResistivity) - 1)/
                                ((matrix.ElectricalResistivity/reinforcement.ElectricalResistivity) + (2*s)));
                    // This is a conductivity: the Halpin-Tsai factor divided by the matrix
                    // resistivity.
                    var calculableComposite = (1 + 2*s*zeta*f)/
                                              ((1 - (zeta*f))*matrix.ElectricalResistivity);
                    // Inverting the conductivity gives a resistivity. With equal resistivities
                    // zeta is 0 and the matrix value comes back.
                    return 1/calculableComposite;
                case CompositeTypes.Random:
                    var zetaOne = (((matrix.ElectricalResistivity/reinforcement.ElectricalResistivity) - 1)/
                                   ((matrix.ElectricalResistivity/reinforcement.ElectricalResistivity) + (2*s)));
                    var zetaTwo = ((matrix.ElectricalResistivity/reinforcement.ElectricalResistivity) - 1)/
                                  ((matrix.ElectricalResistivity/reinforcement.ElectricalResistivity) + 2);
                    var alignedOrAbove = (1 + 2*s*zetaOne*f)/
                                         ((1 - (zetaOne*f))*matrix.ElectricalResistivity);
                    var belowAligned = (1 + 2*zetaTwo*f)/((1 - (zetaTwo*f))*matrix.ElectricalResistivity);
                    // The two conductivity terms are averaged with equal weights before inverting,
                    // unlike the 0.375 / 0.625 split used for modulus and yield strength.
                    return 1/(0.5*(belowAligned + alignedOrAbove));

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        ///    Calculates the thermal conductivity using Halpin-Tsai method.
        /// </summary>
        [CalculatedData("Thermal conductivity", "W/m.°C")]
        public DRange ThermalConductivity()
        {
            switch (reinforcementType)
            {
                case CompositeTypes.Aligned:
                    // Same form as the aligned modulus, with conductivities in place of moduli.
                    var zeta = (((reinforcement.ThermalConductivity/matrix.ThermalConductivity) - 1)/
                                ((reinforcement.ThermalConductivity/matrix.ThermalConductivity) + (2*s)));
                    return matrix.ThermalConductivity*(1 + 2*s*zeta*f)/(1 - (zeta*f));
                case CompositeTypes.Random:
                    var zetaInAligned = (((reinforcement.ThermalConductivity/matrix.ThermalConductivity) - 1)/
                                         ((reinforcement.ThermalConductivity/matrix.ThermalConductivity) + (2*s)));
                    var affectedAligned = matrix.ThermalConductivity*((1 + 2*s*zetaInAligned*f)/(1 - zetaInAligned*f));
                    var zetaBelowAligned =
                        (reinforcement.ThermalConductivity/matrix.ThermalConductivity - 1)/
                        (reinforcement.ThermalConductivity/matrix.ThermalConductivity + 2);
                    var belowAligned = matrix.ThermalConductivity*(1 + 2*zetaBelowAligned*f)/(1 - zetaBelowAligned*f);
                    // Equal-weight average of the s-dependent term and the term with 2, as for
                    // resistivity, but taken on conductivities directly with no inversion.
                    return 0.5*(affectedAligned + belowAligned);

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        ///     Calculates the embodied energy of the short fibre composite record
        /// </summary>
        [CalculatedData("Embodied energy, primary production", "MJ/kg")]
        public DRange EmbodiedEnergy()
        {
            // Each component's value per kilogram is multiplied by its density before mixing by f,
            // and the mix is divided by Density(). The components are therefore combined per unit
            // volume rather than per unit mass.
            return
                GMath.RuleOfMixture(__reinforcement.EmbodiedEnergy*__reinforcement.Density,
                    __matrix.EmbodiedEnergy*__matrix.Density, f)/Density();
        }

        /// <summary>
        ///     Displays the notes field for the EmbodiedEnergy method
        /// </summary>
        [CalculatedData("Notes", "", MetaName = "Embodied energy, primary production")]
        public string EmbodiedEnergyNotes()
        {
            // Fixed localized note, attached through MetaName to the embodied energy value; it
            // does not depend on the inputs.
            return TranslationFramework.Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }

        /// <summary>
        /// Calculates the CO2 footprint of the short fibre composite record
        /// </summary>
        [CalculatedData("CO2 footprint, primary production", "kg/kg")]
        public DRange CO2footprint()
        {
            // Same density-weighted mixing as EmbodiedEnergy, applied to each component's CO2
            // footprint.
            return
                GMath.RuleOfMixture(__reinforcement.CO2Footprint*__reinforcement.Density,
                    __matrix.CO2Footprint*__matrix.Density, f)/Density();
        }
        /// <summary>
        ///     Displays the notes for the CO2footprint method
        /// </summary>
        [CalculatedData("Notes", "", MetaName = "CO2 footprint, primary production")]
        public string CO2footprintNotes()
        {
            return TranslationFramework.Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }

        /// <summary>
        ///  Warning string
        /// </summary>
        [CalculatedData("Warning", "")]
        public string Warning()
        {
            // Fixed localized warning text, returned for every input and orientation.
            return TranslationFramework.Synthesizer.THE_ACCURACY_OF_SHORT_FIBER_COMPOSITES;
        }

        /// <summary>
        ///     s = fibre aspect ratio.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "FIBER_ASPECT_RATIO", Description = "FIBER_ASPECT_RATIO_TOOLTIP", ResourceType = typeof(TranslationFramework.Synthesizer ))]
        [Parameter("")]
        [Bounds(LowerBound = 0.0)]
        public double s = 50.0;

        /// <summary>
        ///     Defines which type of materials we can select.
        /// </summary>
        public class Material : Record
        {
        }

        /// <summary>
        ///     Defines the aligned and random UI options
        /// </summary>
        public enum CompositeTypes
        {
            /// <summary>
            ///     The aligned
            /// </summary>
            [System.ComponentModel.DataAnnotations.Display(Description = "ALIGNED",
                ResourceType = typeof (TranslationFramework.Synthesizer))]
            Aligned,

            /// <summary>
            ///     The random
            /// </summary>
            [System.ComponentModel.DataAnnotations.Display(Description = "RANDOM",
                ResourceType = typeof (TranslationFramework.Synthesizer))]
            Random,
        }
    }
}
