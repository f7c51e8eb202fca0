/*
 * Derives the properties of a honeycomb from a single bulk material record. Each bulk property is
 * scaled by powers of f, with coefficients that depend on whether honeycombType is Extruded or
 * Expanded. The numeric methods share the bulkMaterial and f state, and fracture toughness also
 * reads cellsize. Flexural and compressive strength each compute two candidate ranges and keep the
 * one whose mean is smaller. The record name and path embed the bulk material name, the type's
 * display description and the derived density divided by 1000. Notes methods attach fixed resource
 * text to individual results.
 */
using System;
using System.ComponentModel.Composition;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.HybridSynthesizer.Models
{

    [Image(@"Melrezo.HybridSynthesizer.Resources.CellularStructures.honeycomb.png", @"Melrezo.HybridSynthesizer.Resources.CellularStructures.cellularstructuresthumb.png")]
    [HelpFile(@"CellularStructures")]
    [Export(@"Melrezo.HybridModel")]
    [Framework.DataAnnotations.BindableDisplay(ResourceType = typeof(TranslationFramework.Synthesizer), Name = "HONEYCOMB", Description = @"Honeycombs_LongDescription", GroupName = @"CELLULAR_STRUCTURES")]
    class Honeycombs : CellularStructures
    {
        /// <summary>
        /// Type of honeycomb
        /// </summary>
        public enum HoneycombTypes
        {
            /// <summary>
            /// The Description keys on these members are what GetDisplay().GetDescription() feeds
            /// into the record path and name, so extruded and expanded records get different names.
            /// </summary>
            [Display(ResourceType = typeof(Melrezo.TranslationFramework.Synthesizer), Description = @"EXTRUDED")]
            Extruded,

            [Display(ResourceType = typeof(Melrezo.TranslationFramework.Synthesizer), Description = @"EXPANDED")]
            Expanded
        }

        /// <summary>
        /// Selects the coefficient set in every switch below. A value outside the two declared
        /// members makes those methods throw ArgumentOutOfRangeException.
        /// </summary>
        [ModelOption]
        [Display(ResourceType = typeof(TranslationFramework.Synthesizer), Name = "HONEYCOMB_TYPE")]
        public HoneycombTypes honeycombType;

        [Variable("%")]
        [RangeValues(Start = 1, End = 25, Number = 5)]
        [Bounds(0.0, 30.0)]
        [Display(ResourceType = typeof(TranslationFramework.Synthesizer), Name = "RELATIVE_DENSITY", Description = "RELATIVE_DENSITY_TOOLTIP_VALID_TO_30_PERCENT")]
        public double _relativeDensity;

        /// <summary>
        /// The override stores the value directly in the public field above, so the property and
        /// the field always hold the same number.
        /// </summary>
        protected override double relativeDensity { get {return _relativeDensity; }set {_relativeDensity = value; } }

        public override string RecordPath
        {
            // The path is built from the type description, the bulk material name and shortName,
            // so a change in any of the three moves the record.
            get { return Synthesizer.HONEYCOMB_RECORD_PATH(honeycombType.GetDisplay().GetDescription(), bulkMaterialName, shortName); }
        }

        private string shortName
        {
            // The density label is the mean of bulkMaterial.Density * f divided by 1000 and
            // rounded to two significant figures. For example, a mean of 270 becomes 0.27.
            get { return (Synthesizer.HONEYCOMB_RECORD_NAME_SHORT((((bulkMaterial.Density * f).Mean / 1000)).RoundToSigFigs(2).ToString(), honeycombType.GetDisplay().GetDescription())); }
        }

        public override string RecordName
        {
            get
            {
                // This is the same density figure that shortName uses, so the full name and the
                // short name always agree on the number.
                DRange foamDensity = bulkMaterial.Density * f;

                return Synthesizer.HONEYCOMB_RECORD_NAME(bulkMaterialName, honeycombType.GetDisplay().GetDescription(), (foamDensity.Mean / 1000).RoundToSigFigs(2).ToString());
            }
        }

        [CalculatedData("Young's modulus", "GPa")]
        public DRange YoungsModulus ()
        {
            // Both types scale the bulk modulus by f cubed and differ only in the coefficient. At
            // f = 0.1, Math.Pow gives 0.001, so Extruded returns 0.0015 and Expanded 0.00063 times
            // the bulk value.
            switch (honeycombType)
            {
                case (HoneycombTypes.Extruded):
                    return 1.5 * bulkMaterial.YoungsModulus * Math.Pow(f, 3.0);
                case (HoneycombTypes.Expanded):
                    return 0.63 * bulkMaterial.YoungsModulus * Math.Pow(f, 3.0);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        [CalculatedData("Notes", "", MetaName = "Young's modulus")]
        public string YoungsModulusNotes ()
        {
            // The MetaName on the attribute matches the Young's modulus label, which ties this
            // note to that result.
            return Synthesizer.IN_PLANE_PROPERTY;
        }

        [CalculatedData("Flexural strength (modulus of rupture)", "MPa")]
        public DRange FlexuralStrength()
 	    {
            DRange option2;
            DRange option1;
            // option1 scales the bulk flexural strength by f squared, and option2 scales the bulk
            // modulus by f cubed. For Extruded at f = 0.1, these are 0.005 times the strength and
            // 0.14 times the modulus.
            switch (honeycombType)
            {
                case (HoneycombTypes.Extruded):
                    option1 = 0.5 * bulkMaterial.FlexuralStrength * Math.Pow(f, 2.0);
                    option2 = 140 * bulkMaterial.YoungsModulus * Math.Pow(f, 3.0);
                    break;
                case (HoneycombTypes.Expanded):
                    option1 = 0.28 * bulkMaterial.FlexuralStrength * Math.Pow(f, 2.0);
                    option2 = 100.0 * bulkMaterial.YoungsModulus * Math.Pow(f, 3.0);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            DRange minimum;
            // The choice is made on means only, and the whole winning range is returned. When the
            // two means are equal, the comparison picks option2.
            double meanOption2 = option2.Mean, meanOption1 = option1.Mean;
            double minMean = Math.Min(meanOption2, meanOption1);
            minimum = (minMean == meanOption2) ? option2 : option1;
            
            return minimum;
        }

        [CalculatedData("Flexural modulus", "GPa")]
        public DRange FlexuralModulus()
        {
            // Flexural modulus reuses the Young's modulus result unchanged, so both follow the
            // same type-dependent coefficient.
            return YoungsModulus();
        }

        [CalculatedData("Notes", "", MetaName = "Flexural modulus")]
        public string FlexuralModulusNotes()
        {
            return Synthesizer.IN_PLANE_PROPERTY;
        }

        [CalculatedData("Bulk modulus", "GPa")]
        public DRange BulkModulus()
        {
            // Bulk modulus is likewise returned as the Young's modulus value.
            return YoungsModulus();
        }

        [CalculatedData("Electrical resistivity", "µohm.cm")]
        public DRange ElectricalResistivity()
        {
            // The bulk resistivity is divided by f. For a double f of 0, this gives infinity
            // rather than throwing.
            return 1.0 / f * bulkMaterial.ElectricalResistivity;
        }

        [CalculatedData("Shear modulus", "GPa")]
        public DRange ShearModulus()
        {
            // Unlike the moduli, shear modulus is linear in f. At f = 0.1, Extruded returns 0.05
            // and Expanded 0.038 times the bulk shear modulus.
            switch (honeycombType)
            {
                case (HoneycombTypes.Extruded):
                    return 0.5 * f * bulkMaterial.ShearModulus;
  
                case (HoneycombTypes.Expanded):
                    return 0.38 * f * bulkMaterial.ShearModulus;
                 
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        [CalculatedData("Notes", "", MetaName = "Shear modulus")]
        public string ShearModulusNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        [CalculatedData("Compressive strength", "MPa")]
        public DRange CompressiveStrength()
        {
            DRange option2;
            DRange option1;
            // option1 is the same for both types. Only the coefficient on the f-cubed modulus term
            // changes, from 3400 to 6800, so the type matters only when option2 has the smaller
            // mean.
            switch (honeycombType)
            {
                case (HoneycombTypes.Extruded):
                    option1 = bulkMaterial.CompressiveStrength * f;
                    option2 = 3400.0 * bulkMaterial.YoungsModulus * Math.Pow(f, 3.0);
                    break;

                case (HoneycombTypes.Expanded):
                    option1 = bulkMaterial.CompressiveStrength * f;
                    option2 = 6800.0 * bulkMaterial.YoungsModulus * Math.Pow(f, 3.0);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            DRange minimum;
            // The result is the range with the smaller mean, and a tie goes to option2, as in
            // FlexuralStrength.
            double meanOption2 = option2.Mean, meanOption1 = option1.Mean;
            double minMean = Math.Min(meanOption2, meanOption1);
            minimum = (minMean == meanOption2) ? option2 : option1;
            
            return minimum;
        }

        [CalculatedData("Notes", "", MetaName = "Compressive strength")]
        public string CompressiveStrengthNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        [CalculatedData("Tensile strength", "MPa")]
        public DRange TensileStrength()
        {
            return f * bulkMaterial.TensileStrength;
        }

        [CalculatedData("Notes", "", MetaName = "Tensile strength")]
        public string TensileStrengthNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        [CalculatedData("Yield strength (elastic limit)", "MPa")]
        public DRange YieldStrength()
        {
            return f * bulkMaterial.YieldStrength;
        }

        [CalculatedData("Notes", "", MetaName = "Yield strength (elastic limit)")]
        public string YieldStrengthNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        [CalculatedData("Thermal conductivity", "W/m.°C")]
        public DRange ThermalConductivity()
        {
            // The bulk conductivity is weighted by f, and a constant 0.025 is weighted by 1 - f.
            // For f = 0.1 and a bulk mean of 200, this gives 20 + 0.0225 = 20.0225.
            return (f * bulkMaterial.ThermalConductivity) + (1.0 - f) * 0.025;
        }

        [CalculatedData("Notes", "", MetaName = "Thermal conductivity")]
        public string ThermalConductivityNotes()
        {
            return Synthesizer.THROUGH_THICKNESS_PROPERTY;
        }

        [CalculatedData("Fracture toughness", "MPa.m^0.5")]
        public DRange FractureToughness()
        {
            DRange modelBulkSolidToughness = bulkMaterial.FractureToughness;
            // The cell-size model multiplies the bulk toughness by 0.23, the square root of
            // cellsize and f squared.
            DRange modelCellSizeToughness = 0.23 * Math.Pow(cellsize, 0.5) * Math.Pow(f, 2.0) * modelBulkSolidToughness;

            double meanModelBulkSolidToughness = modelBulkSolidToughness.Mean, meanModelCellSizeToughness = modelCellSizeToughness.Mean;

            // The range with the smaller mean is returned. When the means are equal, the cell-size
            // model is chosen.
            if (meanModelBulkSolidToughness < meanModelCellSizeToughness)
            {   
                return modelBulkSolidToughness;
            }
            else
            {
                return modelCellSizeToughness;
            }
        }

        [CalculatedData("Warning", "")]
        public String Warning()
        {
            // Unlike the Notes methods, this text is a literal string rather than a Synthesizer
            // resource entry.
            return "The accuracy of the honeycomb model calculations varies between properties. In particular, caution should be exercised when making decisions based on: Poisson's ratio, strength and fracture toughness. In these cases refer to the model assumptions.";
        }

    }
}
