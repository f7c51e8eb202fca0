/*
 * Computes the properties of a sandwich panel with two equal face sheets of thickness t around a
 * core of thickness c, spanning l under a chosen support and load condition. BeginCalculation
 * derives the total thickness h, the face fraction f and two load-dependent coefficients, B1B2 and
 * B4B3, and every calculated-data method reads these fields, so it has to run first. Most
 * properties are thickness-weighted averages of the face and core values. Flexural modulus adds
 * face-bending and core-shear compliance. Flexural strength takes the weakest of three failure
 * modes, then applies a core-based floor. The notes methods rerun the same comparisons to report
 * the mode, and RecordPath and RecordName format the inputs in their display units.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using Melrezo.Framework;

namespace Melrezo.HybridSynthesizer.Models
{
    /// <summary>
    /// The MEF Export attribute publishes the class under the contract name "Melrezo.HybridModel",
    /// so a composition container can find it by that name.
    /// </summary>
    [Export("Melrezo.HybridModel")]
    [SuppressMessage("ReSharper", "InconsistentNaming", Justification = "Generated code")]
    [SuppressMessage("ReSharper", "UnusedMember.Local", Justification = "Reflectively instantiated")]
    [BindableDisplay(ResourceType = typeof(Synthesizer), Description = "BalancedSandwichPanel_LongDescription", Name = nameof(Synthesizer.BALANCED),
        GroupName = nameof(Synthesizer.SANDWICH_PANELS))]
    [Image("Melrezo.HybridSynthesizer.Resources.SandwichPanels.balancedsandwichpanel.png", "Melrezo.HybridSynthesizer.Resources.SandwichPanels.sandwichpanelsthumb.png")]
    [HelpFile("SandwichPanels")]
    internal class Balanced : SandwichPanels
    {
        /// <summary>
        /// The face and core record adds flexural strength, embodied energy and CO2 footprint to
        /// the fields inherited from SandwichPanels.Record.
        /// </summary>
        public class Material : Record
        {
            [Data("Flexural strength (modulus of rupture)", "MPa")]
            public DRange FlexuralStrength;
            [Data("Embodied energy, primary production", "MJ/kg")]
            public DRange EmbodiedEnergy;
            [Data("CO2 footprint, primary production", "kg/kg")]
            public DRange CO2Footprint;
        }

        /// <summary>
        /// Reported by FlexuralStrengthNotes. The private FailureMode in SandwichPanels is not
        /// visible here, so this is a separate type.
        /// </summary>
        private enum FailureMode
        {
            faceYield,
            faceBuckling,
            coreFailure
        }

        [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.FACE_SHEET_TOOLTIP), Name = nameof(Synthesizer.FACE_SHEET))]
        [Material]
        public Material face;

        [RecordName, Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.ABBREVIATION_TOOLTIP), Name = nameof(Synthesizer.FACE_SHEET))]
        public string faceName;

        [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.CORE_TOOLTIP), Name = nameof(Synthesizer.CORE))]
        [Material]
        public Material core;

        [RecordName, Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.ABBREVIATION_TOOLTIP), Name = nameof(Synthesizer.CORE))]
        public string coreName;


        [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.SPAN_TOOLTIP), Name = nameof(Synthesizer.SPAN))]
        [Parameter("m")]
        [Bounds(LowerBound = 0)]
        public double _l = 10;

        [RangeValues(Start = 0.05, End = 5, Number = 10)]
        [Variable("mm")]
        [Bounds(LowerBound = 0)]
        [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.FACE_SHEET_THICKNESS_TOOLTIP), Name = nameof(Synthesizer.FACE_SHEET_THICKNESS))]
        public double t;

        [Bounds(LowerBound = 0)]
        [Variable("mm")]
        [Display(ResourceType = typeof(Synthesizer), Description = nameof(Synthesizer.CORE_THICKNESS_TOOLTIP), Name = nameof(Synthesizer.CORE_THICKNESS))]
        [Values(20.0)]
        [RangeValues(Number = 10)]
        public double c;

        /// <summary>
        /// Total panel thickness in mm (c + 2t), set in BeginCalculation.
        /// </summary>
        private double h;
        /// <summary>
        /// Fraction of the thickness that is face material, 2t/h. Example: t = 1, c = 20 gives h =
        /// 22 and f ≈ 0.0909. If t and c are both 0, 0/0 makes f NaN.
        /// </summary>
        private double f;
        /// <summary>
        /// Stiffness coefficient chosen by the support and load condition. It is used in the
        /// core-shear terms of FlexuralModulus and its notes.
        /// </summary>
        private double B1B2;
        /// <summary>
        /// Strength coefficient chosen by the support and load condition. It scales the core-shear
        /// candidate in FlexuralStrength.
        /// </summary>
        private double B4B3;

        public override double l
        {
            get { return _l; }
            set { _l = value; }
        }

        /// <summary>
        /// Must run before any calculated-data method, because those read h, f, B1B2 and B4B3
        /// instead of recomputing them.
        /// </summary>
        public override void BeginCalculation()
        {
            h = c + 2 * t;
            f = 2 * t / h;

            // Each of the six SupportAndLoadCondition values has its own case, so all of them set
            // both coefficients.
            switch (SupportAndLoad)
            {
                case SupportAndLoadCondition.BuiltinsEndsCentralLoad:
                    B1B2 = 48.0;
                    B4B3 = 1.0 / 4.0;
                    break;

                case SupportAndLoadCondition.BuiltinsEndsUniformlyDistributedLoad:
                    B1B2 = 48.0;
                    B4B3 = 0.16666667;
                    break;

                case SupportAndLoadCondition.CantileverDistributedLoad:
                    B1B2 = 4.0;
                    B4B3 = 1.0 / 2.0;
                    break;

                case SupportAndLoadCondition.CantileverEndLoad:
                    B1B2 = 3.0;
                    B4B3 = 1.0;
                    break;

                case SupportAndLoadCondition.SimplySupportedCentralLoad:
                    B1B2 = 12.0;
                    B4B3 = 1.0 / 2.0;
                    break;

                case SupportAndLoadCondition.SimplySupportedUniformlyDistributedLoad:
                    // 48 / 5.0 is 9.6. Writing 5.0 keeps the division in floating point.
                    B1B2 = 48 / 5.0;
                    B4B3 = 1.0 / 4.0;
                    break;
            }
        }

        /// <summary>
        /// Each value is multiplied by its UnitConversionFactor, which converts it from the stored
        /// unit to the display unit. Newlines in the load description become ", " so the path stays
        /// on one line.
        /// </summary>
        public override string RecordPath
        {
            get
            {
                var supportAndLoadString = SupportAndLoad.GetDisplay().GetDescription();
                supportAndLoadString = supportAndLoadString.Replace("\n", ", ");
                var l = GetFloatParameter(Synthesizer.SPAN);
                var c = GetVariable(Synthesizer.CORE_THICKNESS);
                var t = GetVariable(Synthesizer.FACE_SHEET_THICKNESS);
                return Synthesizer.BALANCED_SANDWICH_PANEL_RECORD_PATH(supportAndLoadString, (this.l * l.UnitConversionFactor).ToStringCompact(), l.DisplayUnit,
                    faceName, coreName, (c.Value * c.UnitConversionFactor).ToStringCompact(), c.DisplayUnit, (t.Value * t.UnitConversionFactor).ToStringCompact(), t.DisplayUnit, faceName);
            }
        }

        /// <summary>
        /// Formats the same values as RecordPath but passes them in a different argument order.
        /// </summary>
        public override string RecordName
        {
            get
            {
                var supportAndLoadString = SupportAndLoad.GetDisplay().GetDescription();
                supportAndLoadString = supportAndLoadString.Replace("\n", ", ");

                var l = GetFloatParameter(Synthesizer.SPAN);
                var c = GetVariable(Synthesizer.CORE_THICKNESS);
                var t = GetVariable(Synthesizer.FACE_SHEET_THICKNESS);
                return Synthesizer.BALANCED_SANDWICH_PANEL_RECORD_NAME((t.Value * t.UnitConversionFactor).ToStringCompact(), t.DisplayUnit, faceName, (c.Value * c.UnitConversionFactor).ToStringCompact(), c.DisplayUnit,
                    coreName, supportAndLoadString, (this.l * l.UnitConversionFactor).ToStringCompact(), l.DisplayUnit);
            }
        }

        /// <summary>
        /// Mass-based: face and core values are turned into per-volume amounts by multiplying by
        /// density, mixed with f, then divided by the panel density to give a per-kilogram value
        /// again.
        /// </summary>
        [CalculatedData("Embodied energy, primary production", "MJ/kg")]
        public DRange EmbodiedEnergy()
        {
            return GMath.RuleOfMixture(face.EmbodiedEnergy * face.Density, core.EmbodiedEnergy * core.Density, f) / Density();
        }

        [CalculatedData("Notes", "", MetaName = "Embodied energy, primary production")]
        public string EmbodiedEnergyNotes()
        {
            return Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }

        [CalculatedData("CO2 footprint, primary production", "kg/kg")]
        public DRange CO2footprint()
        {
            return GMath.RuleOfMixture(face.CO2Footprint * face.Density, core.CO2Footprint * core.Density, f) / Density();
        }

        [CalculatedData("Notes", "", MetaName = "CO2 footprint, primary production")]
        public string CO2footprintNotes()
        {
            return Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }

        [CalculatedData("Face-sheet thickness", "mm")]
        public double FaceSheetThickness()
        {
            return t;
        }

        [CalculatedData("Core thickness", "mm")]
        public double CoreThickness()
        {
            return c;
        }

        [CalculatedData("Material thickness", "mm")]
        public double MaterialThickness()
        {
            return h;
        }

        /// <summary>
        /// The weights 2t/h and c/h equal f and 1 - f. Example: t = 1, c = 20 gives 2/22 face and
        /// 20/22 core.
        /// </summary>
        [CalculatedData("Density", "kg/m^3")]
        public DRange Density()
        {
            return RuleOfMixtures(face.Density, core.Density);
        }

        /// <summary>
        /// Adds compliances: 1/E = 1/(face-sheet bending modulus) + core-shear term. The span is
        /// converted from metres to mm to match h.
        /// </summary>
        [CalculatedData("Flexural modulus", "GPa")]
        public DRange FlexuralModulus()
        {
            var coreShear = B1B2 * Math.Pow(h, 2) * (1 - f) / (Math.Pow(l * 1000, 2) * 12 * core.ShearModulus);
            // The division by face.YoungsModulus cancels, leaving face E·(1 - (1-f)^3) + core
            // E·(1-f)^3. Example f ≈ 0.0909: (1-f)^3 ≈ 0.751, so face stiffness is weighted 0.249.
            var faceSheetBending = face.YoungsModulus * (1 - Math.Pow(1 - f, 3) + core.YoungsModulus / face.YoungsModulus * Math.Pow(1 - f, 3));

            return 1 / (1 / faceSheetBending + coreShear);
        }

        /// <summary>
        /// Reports the core-shear share of the total deflection as a percentage. This uses its own
        /// shear and bending expressions rather than the terms in FlexuralModulus.
        /// </summary>
        [CalculatedData("Notes", "", MetaName = "Flexural modulus")]
        public string FlexuralModulusNotes()
        {
            var result = Synthesizer.CONTRIBUTION_DUE_TO_CORE_SHEAR + " ";
            var coreShear = c / (Math.Pow(h, 2) * core.ShearModulus);
            var coreBending = 12 * Math.Pow(l * 1000, 2) / (B1B2 * ((Math.Pow(h, 3) - Math.Pow(c, 3)) * face.YoungsModulus + Math.Pow(c, 3) * core.YoungsModulus));

            // If the core-shear mean is not positive, the result is replaced by "0", dropping the
            // label prefix.
            if (coreShear.Mean > 0)
            {
                var contribution = (coreShear / (coreShear + coreBending));
                // The "P" format shows the mean share as a percentage.
                result += contribution.Mean.ToString("P");
            }
            else
            {
                result = "0";
            }

            return result;
        }

        /// <summary>
        /// In-plane stiffness: faces and core strain together, so the moduli are averaged by
        /// thickness.
        /// </summary>
        [CalculatedData("Young's modulus", "GPa")]
        public DRange YoungsModulus()
        {
            return RuleOfMixtures(face.YoungsModulus, core.YoungsModulus);
        }

        /// <summary>
        /// Each material's yield strain is strength divided by modulus. The one picked by
        /// GMath.MinMean is multiplied by the panel modulus to give a stress.
        /// </summary>
        [CalculatedData("Yield strength (elastic limit)", "MPa")]
        public DRange YieldStrength()
        {
            var faceStrength = face.YieldStrength / face.YoungsModulus;
            var coreStrength = core.YieldStrength / core.YoungsModulus;

            var min = GMath.MinMean(faceStrength, coreStrength);

            return YoungsModulus() * min;
        }

        [CalculatedData("Notes", "", MetaName = "Yield strength (elastic limit)")]
        public string YieldStrengthNotes()
        {
            var faceStrength = face.YieldStrength / face.YoungsModulus;
            var coreStrength = core.YieldStrength / core.YoungsModulus;

            var result = Synthesizer.EXPECTED_FAILURE_MODE + " ";

            // The material with the larger yield strain outlasts the other. If the means are
            // equal, the else branch reports core failure.
            if (coreStrength.Mean > faceStrength.Mean)
            {
                result += Synthesizer.FACESHEET_YIELD;

            }
            else
            {
                result += Synthesizer.CORE_FAILURE;
            }
            return result;
        }

        /// <summary>
        /// Per-kilogram price: per-volume cost of each layer, mixed by thickness and divided by
        /// panel density.
        /// </summary>
        [CalculatedData("Price", "currency/kg")]
        public DRange Price()
        {
            return RuleOfMixtures(face.Density * face.Price, core.Density * core.Price) / Density();
        }

        [CalculatedData("Notes", "", MetaName = "Price")]
        public string PriceNotes()
        {
            return Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }

        /// <summary>
        /// Public entry point that discards the failure mode.
        /// </summary>
        [CalculatedData("Flexural strength (modulus of rupture)", "MPa")]
        public DRange FlexuralStrength()
        {
            FailureMode mode;
            return FlexuralStrength(out mode);
        }

        /// <summary>
        /// Reruns the strength calculation only to read the mode. The default branch returns an
        /// empty string.
        /// </summary>
        [CalculatedData("Notes", "", MetaName = "Flexural strength (modulus of rupture)")]
        public string FlexuralStrengthNotes()
        {
            var result = Synthesizer.EXPECTED_FAILURE_MODE + " ";

            FailureMode mode;
            FlexuralStrength(out mode);

            switch (mode)
            {
                case FailureMode.faceYield:
                    result += Synthesizer.FACESHEET_YIELD;
                    break;

                case FailureMode.faceBuckling:
                    result += Synthesizer.FACESHEET_BUCKLING;
                    break;

                case FailureMode.coreFailure:
                    result += Synthesizer.CORE_FAILURE;
                    break;

                default:
                    result = "";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Computes face-yield, face-buckling and core-shear strengths and returns the one with the
        /// lowest mean, raised to the core floor if it falls below it. The mode is set to match.
        /// </summary>
        private DRange FlexuralStrength(out FailureMode mode)
        {
            // Holds (1-f)^2, the square of the core's share of the thickness. Example f ≈ 0.0909:
            // ≈ 0.826.
            var fSquared = (1 - f) * (1 - f);
            // With the example above, face yield strength is weighted 1 - 0.826 = 0.174 and core
            // flexural strength 0.826.
            var faceYield = (1 - fSquared) * face.YieldStrength + fSquared * core.FlexuralStrength;

            // Converts GPa to MPa so the moduli match the strengths, which are in MPa.
            var faceYoungs = face.YoungsModulus * 1000;
            var coreYoungs = core.YoungsModulus * 1000;

            var coreFlexural = core.CompressiveModulus * 1000;

            DRange crc;

            // When the core has no compressive modulus (NaN), its Young's modulus is used instead.
            if (DRange.IsNaN(coreFlexural))
            {
                crc = coreYoungs;
            }
            else
            {
                crc = coreFlexural;
            }
           
            // Face buckling scales with the cube root of Ef·Ec², weighted by the face's share of
            // the second moment, 1 - (1-f)^3.
            var faceBuckling = 0.57 * (1 - Math.Pow(1 - f, 3)) * GMath.Pow(faceYoungs * GMath.Pow(crc, 2), 1.0 / 3.0);

            var coreShear = B4B3 * (4 * (l * 1000 / h) * (1 - f) * core.ShearStrength + f * f * face.YieldStrength);
            // If the core has no shear strength, the core-shear term falls back to core yield
            // strength with factor 2 instead of 4.
            if (DRange.IsNaN(coreShear))
            {
                coreShear = B4B3 * (2 * (l * 1000 / h) * (1 - f) * core.YieldStrength + f * f * face.YieldStrength);
            }

            // Compares means only. If any candidate mean is NaN, Math.Min returns NaN, both
            // equality tests fail and coreShear is chosen.
            var min = Math.Min(Math.Min(faceYield.Mean, faceBuckling.Mean), coreShear.Mean);
            DRange result;

            // The tests run in order, so ties go to face yield first, then face buckling.
            if (min == faceYield.Mean)
            {
                result = faceYield;
                mode = FailureMode.faceYield;
            }
            else
            {
                if (min == faceBuckling.Mean)
                {
                    result = faceBuckling;
                    mode = FailureMode.faceBuckling;
                }
                else
                {
                    result = coreShear;
                    mode = FailureMode.coreFailure;
                }
            }
            // Floor from the core's flexural strength. A lower candidate is replaced and the mode
            // becomes coreFailure.
            var ecc = fSquared * core.FlexuralStrength;
            if (result.Mean < ecc.Mean)
            {
                result = ecc;
                mode = FailureMode.coreFailure;
            }
            return result;
        }

        /// <summary>
        /// Heat capacity per volume, mixed by f and divided by the density mixed the same way,
        /// giving a per-kilogram value.
        /// </summary>
        [CalculatedData("Specific heat capacity", "J/kg.°C")]
        public DRange SpecificHeat()
        {
            return GMath.RuleOfMixture(face.SpecificHeat * face.Density, core.SpecificHeat * core.Density, f) / GMath.RuleOfMixture(face.Density, core.Density, f);
        }

        /// <summary>
        /// Layers conduct side by side along the panel, so conductivities mix linearly with f.
        /// </summary>
        [CalculatedData("In-plane thermal conductivity", "W/m.°C")]
        public DRange InPlaneThermalConductivity()
        {
            return (GMath.RuleOfMixture(face.ThermalConductivity, core.ThermalConductivity, f));
        }

        /// <summary>
        /// The three layers sit in series across the thickness, which is the same as h / (2t/kf +
        /// c/kc).
        /// </summary>
        [CalculatedData("Thermal conductivity", "W/m.°C")]
        public DRange ThroughThicknessThermalConductivity()
        {
            // (2t+c)kfkc/(2tkc+ckf)
            return (2 * t + c) * face.ThermalConductivity * core.ThermalConductivity / (2 * t * core.ThermalConductivity + c * face.ThermalConductivity);
        }
       
        /// <summary>
        /// Stiffer layers constrain the others, so each layer's expansion is weighted by thickness
        /// times Young's modulus.
        /// </summary>
        [CalculatedData("In-plane thermal expansion coefficient", "µstrain/°C")]
        public DRange InPlaneThermalExpansion()
        {
            return (2 * t * face.YoungsModulus * face.ThermalExpansion + c * core.YoungsModulus * core.ThermalExpansion) / (2 * t * face.YoungsModulus + c * core.YoungsModulus);
        
		}

        [CalculatedData("Thermal expansion coefficient", "µstrain/°C")]
        public DRange ThroughThicknessThermalExpansion()
        {
            return RuleOfMixtures(face.ThermalExpansion, core.ThermalExpansion);
        }

        [CalculatedData("Notes", "", MetaName = "Thermal expansion coefficient")]
        public string ThroughThicknessThermalExpansionNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        /// <summary>
        /// Across the thickness, layer resistances add, so resistivity is the thickness-weighted
        /// average.
        /// </summary>
        [CalculatedData("Electrical resistivity", "µohm.cm")]
        public DRange ElectricalResistivity()
        {
            return RuleOfMixtures(face.ElectricalResistivity, core.ElectricalResistivity);
        }

        [CalculatedData("Notes", "", MetaName = "Electrical resistivity")]
        public string ElectricalResistivityNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        /// <summary>
        /// Along the panel the layers conduct in parallel: 1/ρ = f/ρface + (1-f)/ρcore.
        /// </summary>
        [CalculatedData("In-plane electrical resistivity", "µohm.cm")]
        public DRange InPlaneElectricalResistivity()
        {
            return (face.ElectricalResistivity * core.ElectricalResistivity / (f * core.ElectricalResistivity + (1 - f) * face.ElectricalResistivity));
        }

        [CalculatedData("Dielectric constant (relative permittivity)", "")]
        public DRange DielecticConstant()
        {
            return RuleOfMixtures(face.DielectricConstant, core.DielectricConstant);
        }

        [CalculatedData("Notes", "", MetaName = "Dielectric constant (relative permittivity)")]
        public string DielecticConstantNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        [CalculatedData("Dissipation factor (dielectric loss tangent)", "")]
        public DRange DissipationFactor()
        {
            return RuleOfMixtures(face.DissipationFactor, core.DissipationFactor);
        }

        [CalculatedData("Notes", "", MetaName = "Dissipation factor (dielectric loss tangent)")]
        public string DissipationFactorNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        /// <summary>
        /// Returns whichever yield strength has the lower mean; ties return the core value.
        /// </summary>
        [CalculatedData("Through thickness yield strength", "MPa")]
        public DRange ThroughThicknessYieldStrength()
        {
            return face.YieldStrength.Mean < core.YieldStrength.Mean ? face.YieldStrength : core.YieldStrength;
        }

        /// <summary>
        /// Series stiffness across the layers: 1/E = f/Eface + (1-f)/Ecore.
        /// </summary>
        [CalculatedData("Through thickness modulus", "GPa")]
        public DRange ThroughThicknessModulus()
        {
            return (core.YoungsModulus * face.YoungsModulus / (f * core.YoungsModulus + (1 - f) * face.YoungsModulus));
        }

        /// <summary>
        /// The weights 2t/h and c/h sum to 1 whenever h &gt; 0. They depend on h from
        /// BeginCalculation.
        /// </summary>
        private DRange RuleOfMixtures(DRange a, DRange b)
        {
            return (2 * t / h) * a + (c / h) * b;
        }
    }
}
