/*
 * Models a unit-cell lattice built from struts of two materials and computes its density, thermal
 * expansion and stiffness from strut geometry and the offset angle theta. The MEF container finds
 * the class through its Export attribute. The user supplies the two Material records, theta, L,
 * D1, D2 and alphastar. The private derived properties turn these inputs into SI areas, lengths
 * and radians. BulkModulus, YoungsModulus and ShearModulus are fixed multiples of Sh. OpTheta runs
 * in the opposite direction and returns the angle that gives the target expansion alphastar.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Windows;
using Melrezo.Framework.DataAnnotations;
using Melrezo.TranslationFramework;
using Melrezo.HybridBase;

namespace Melrezo.HybridSynthesizer.Models
{
    [BindableDisplay(ResourceType = typeof(Synthesizer), Name = "DUAL_MATERIAL_LATTICE_TITLE", Description = "ControlledThermalExpansion_LongDescription", GroupName = "CONTROLLED_THERMAL_EXPANSION")]    
    [HelpFile("ControlledThermalExpansion")]
    [Image("Melrezo.HybridSynthesizer.Resources.Thermal.duallattice.png", "Melrezo.HybridSynthesizer.Resources.Thermal.thermalthumb.png")]
    [Export("Melrezo.HybridModel")]
    class DualLattice : HybridModel
    {
        /// <summary>
        /// Holds the three values each strut material must supply; every calculation below reads
        /// them directly, with no null check.
        /// </summary>
        public class Material
        {
            [Data("Density", "kg/m^3")]
            public double Density;
            [Data("Thermal expansion coefficient", "µstrain/°C")]
            public double ThermalExpansion;
            [Data("Young's modulus", "GPa")]
            public double YoungsModulus;

        }

        [Material, Display(ResourceType = typeof(Synthesizer), Name = "MATERIAL_1", Description = "MATERIAL_1_TOOLTIP")]
        public Material Material1;
        [RecordName, Display(ResourceType = typeof(Synthesizer), Name = "MATERIAL_1", Description = "ABBREVIATION_TOOLTIP")]
        public string Material1Name;
        [Material, Display(ResourceType = typeof(Synthesizer), Name = "MATERIAL_2", Description = "MATERIAL_2_TOOLTIP")]
        public Material Material2;
        [RecordName, Display(ResourceType = typeof(Synthesizer), Name = "MATERIAL_2", Description = "ABBREVIATION_TOOLTIP")]
        public string Material2Name;
        /// <summary>
        /// theta starts at 0 and is entered in degrees; radtheta converts it for every
        /// trigonometric use.
        /// </summary>
        [Variable("degrees"),Display(ResourceType = typeof(Synthesizer), Name = "OFFSET_ANGLE"), RangeValues(Start = 18, End = 25, Number = 5, Logarithmic = false), Bounds(0, 35)]
        public double theta = new double();
        /// <summary>
        /// alphastar is read only by OpTheta.
        /// </summary>
        [Parameter("µstrain/°C"), Display(ResourceType = typeof(Synthesizer), Name = "TARGET_CTE",Description = "TARGET_CTE_TOOLTIP")]
        public double alphastar;
        [Parameter("mm"), Display(ResourceType = typeof(Synthesizer), Name = "SIZE_OF_UNIT_CELL"), Bounds(LowerBound = 0)]
        public double L = 10;
        [Parameter("mm"), Display(ResourceType = typeof(Synthesizer), Name = "STRUT_DIAMETER_MATERIAL_1"), Bounds(LowerBound = 0)]
        public double D1 = 1;
        [Parameter("mm"), Display(ResourceType = typeof(Synthesizer), Name = "STRUT_DIAMETER_MATERIAL_2"), Bounds(LowerBound = 0)]
        public double D2 = 1;

        /// <summary>
        /// Converts a diameter in mm to a cross-section area in m²; with D1 = 1 mm this is
        /// π·0.25/1,000,000 ≈ 7.854e-7 m².
        /// </summary>
        private double A1 => Math.PI * Math.Pow(D1 / 2, 2) / 1000000;
        private double A2 => Math.PI * Math.Pow(D2 / 2, 2) / 1000000;
        private double radtheta => Math.PI * theta / 180;
        /// <summary>
        /// Both strut lengths start from L/2000, which is half of L converted to metres, and grow
        /// with tan(theta); at theta = 0 each equals 0.005 m for L = 10 mm.
        /// </summary>
        private double l1 => (L / 2000 * (1 + 1.5 * Math.Pow(Math.Tan(radtheta), 2)));
        private double l2 => (L / 2000 * (1 + Math.Pow(3, 0.3333333333333333) * Math.Tan(radtheta)));
        /// <summary>
        /// The size texts come from GetFloatParameter with their display units, not from the raw
        /// fields L, D1 and D2.
        /// </summary>
        public override string RecordPath => Synthesizer.DUAL_MATERIAL_LATTICE_RECORD_PATH(GetFloatParameter(Synthesizer.SIZE_OF_UNIT_CELL).Value.ToString(),GetFloatParameter(Synthesizer.SIZE_OF_UNIT_CELL).DisplayUnit, Material1Name ,Material2Name
            , GetFloatParameter(Synthesizer.STRUT_DIAMETER_MATERIAL_1).Value.ToString()
            , GetFloatParameter(Synthesizer.STRUT_DIAMETER_MATERIAL_1).DisplayUnit
            , GetFloatParameter(Synthesizer.STRUT_DIAMETER_MATERIAL_2).Value.ToString()
            , GetFloatParameter(Synthesizer.STRUT_DIAMETER_MATERIAL_2).DisplayUnit
            , shortName);
        private string shortName => theta.ToStringCompact() + Synthesizer.DEGREE_OFFSET;
        public override string RecordName => Synthesizer.DUAL_MATERIAL_LATTICE_RECORD_NAME(Material1Name, Material2Name
           , theta.ToStringCompact() 
           , GetFloatParameter(Synthesizer.SIZE_OF_UNIT_CELL).Value.ToString()
           , GetFloatParameter(Synthesizer.SIZE_OF_UNIT_CELL).DisplayUnit
           , GetFloatParameter(Synthesizer.STRUT_DIAMETER_MATERIAL_1).Value.ToString()
           , GetFloatParameter(Synthesizer.STRUT_DIAMETER_MATERIAL_1).DisplayUnit
           , GetFloatParameter(Synthesizer.STRUT_DIAMETER_MATERIAL_2).Value.ToString()
           , GetFloatParameter(Synthesizer.STRUT_DIAMETER_MATERIAL_2).DisplayUnit);

		[CalculatedData("Density", "kg/m^3")]
		public double Density()
        {
            // Sums the mass of 12 struts of each material, scales it by 1.732050808, and divides
            // by the cell volume, where L/1000 converts mm to m.
            return (12 * A1 * l1 * Material1.Density + 12 * A2 * l2 * Material2.Density) * 1.732050808 / Math.Pow(L / 1000, 3);
        }

        [CalculatedData("Thermal expansion coefficient", "µstrain/°C")]
        public double ThermalExpansion()
        {
            // At theta = 0, t2 is 0 and t1/t3 is exactly Material1.ThermalExpansion, because
            // 3.464101616 is twice 1.732050808.
            var t1 = Material1.ThermalExpansion * 1.732050808 * ( 2.0 / 3 + Math.Pow(Math.Tan(radtheta), 2));
            var t2 = Material2.ThermalExpansion * Math.Tan(radtheta) * (1 + 1.732050808 * Math.Tan(radtheta));
            // t3 reaches zero when tan(theta) ≈ 1.1547, near 49°, which is above the 35° bound set
            // on theta.
            var t3 = 3.464101616 / 3 - Math.Tan(radtheta);
            return (t1 - t2) / t3;
        }
        
        [CalculatedData("Optimum angle for theta to achieve desired alpha", "degrees")]
        public double OpTheta()
        {
            // Setting ThermalExpansion() equal to alphastar and clearing the denominator gives
            // r1·x² − r2·x + r3 = 0 in x = tan(theta). r4 and r5 are its two roots. A negative
            // discriminant makes Math.Pow return NaN, and equal expansions make r1 zero.
            var r1 = 1.732050808 * (Material1.ThermalExpansion - Material2.ThermalExpansion);
            var r2 = Material2.ThermalExpansion - alphastar;
            var r3 = 3.464101616 * (Material1.ThermalExpansion - alphastar) / 3;
            var r4 = (r2 + Math.Pow(Math.Pow(r2, 2) - 4 * r1 * r3, 0.5)) / (2 * r1);
            var r5 = (r2 - Math.Pow(Math.Pow(r2, 2) - 4 * r1 * r3, 0.5)) / (2 * r1);
            double r6 = System.Math.Atan(r4);
            double r7 = System.Math.Atan(r5);
            // The smaller root's angle is returned unless it is negative, in which case the other
            // root's angle is used; both are converted from radians to degrees.
            if (r7 < 0) { return 180 * r6 / System.Math.PI; }
            return 180 * r7 / System.Math.PI;
        }
        [CalculatedData("Hydrostatic stiffness", "GPa")]
        public double Sh()
        {
            // Builds the hydrostatic stiffness from the two struts' axial stiffnesses A·E,
            // weighted by angle factors that come from theta through y2 and y3.
            var y1 = 0.5 * Math.Atan(2.828427125);
            var y2 = Math.Atan((Math.Tan(radtheta) / Math.Cos(y1)));
            var y3 = Math.Atan(1.414213562) - y2;
            var y4 = 1 / (3 * Math.Sin(y3));
            var y5 = 0.1924500897 * (0.7071067812 - 1 / Math.Tan(y3));
            var r1 = 6 * (L / 1000) * (l1 * A2 * Material2.YoungsModulus * Math.Pow(y4, 2) + l2 * A1 * Material1.YoungsModulus * Math.Pow(y5, 2));
            var r2 = 1.414213562 * A1 * A2 * Material1.YoungsModulus * Material2.YoungsModulus;
            return r2 / r1;
        }
        [CalculatedData("Bulk modulus", "GPa")]
        public double BulkModulus()
        {
            // Bulk modulus is Sh/3, Young's modulus is 0.4·Sh and shear modulus is 2/13·Sh, so Sh
            // = 13 GPa gives about 4.33, 5.2 and 2 GPa.
            return Sh() / 3;
        }
        [CalculatedData("Young's modulus", "GPa")]
        public double YoungsModulus()
        {
            return 2d / 5 * Sh();
        }
        [CalculatedData("Shear modulus", "GPa")]
        public double ShearModulus()
        {
            return Sh() * (2d / 13);
        }

        [CalculatedData("Notes", "", MetaName = "Young's modulus")]
        public string YoungsModulusNotes()
        {
            return Synthesizer.DUALLATTICE_YOUNGS_MODULUS_NOTES;
        }

    }
}
