/*
 * Derives a closed-cell foam's properties from the inherited bulkMaterial by scaling each bulk
 * property with closed-form expressions in f and phi. phi is derived from the oneminusphi
 * percentage. FlexuralModulus, BulkModulus and ShearModulus reuse YoungsModulus. The strength
 * methods share one factor, and compressive and flexural strength take the lower of it and a
 * stiffness-based estimate. RecordName and RecordPath are rebuilt on every read from the bulk
 * material name and the mean of bulk density times f.
 */
using System;
using Melrezo.HybridBase;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.Data;
using Melrezo.Core;
using Melrezo.HybridSynthesizer.Models;

namespace Melrezo.HybridSynthesizer.Models
{
    [System.ComponentModel.Composition.Export("Melrezo.HybridModel")]
    [Image("Melrezo.HybridSynthesizer.Resources.CellularStructures.closedcellfoam.png", "Melrezo.HybridSynthesizer.Resources.CellularStructures.cellularstructuresthumb.png")]
    [BindableDisplay(ResourceType = typeof(Melrezo.TranslationFramework.Synthesizer),
                     Name = "FOAM_CLOSED_CELL_TITLE",
                     Description = "ClosedCellFoam_LongDescription",
                     GroupName = "CELLULAR_STRUCTURES")]
    [HelpFile("CellularStructures")]
    internal class ClosedCellFoam : CellularStructures
    {
        public ClosedCellFoam() : base() { }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Melrezo.TranslationFramework.Synthesizer), Name = "PROPORTION_OF_MATERIAL_IN_CELL_FACES")]
        [Parameter("%")]
        [Bounds(0, 100)]
        public double oneminusphi = 20;

        /// <summary>
        /// Capped at 30 by Bounds and marked as a Variable rather than a Parameter; the base class
        /// sees it through the relativeDensity override.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Melrezo.TranslationFramework.Synthesizer),
            Name = "RELATIVE_DENSITY",
            Description = "RELATIVE_DENSITY_TOOLTIP_VALID_TO_30_PERCENT")]
        [Bounds(0, 30)]
        [RangeValues(Start = 1, End = 25, Number = 5)]
        [Variable("%")]
        public double _relativeDensity;
        protected override double relativeDensity
        {
            get { return _relativeDensity; }
            set { double ignored = _relativeDensity;}
        }

        /// <summary>
        /// Read only by ThermalConductivity, where it is weighted by (1 - f); the default 0.025 is
        /// in the unit given by its Parameter attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Melrezo.TranslationFramework.Synthesizer), Name = "THERMAL_CONDUCTIVITY_OF_GAS",
                                                       Description = "THERMAL_CONDUCTIVITY_OF_GAS_TOOLTIP")]
        [Parameter("W/m.°C")]
        [Bounds(LowerBound = 0.0)]
        public double lambdag = 0.025;


        /// <summary>
        /// Includes shortName, so the path changes whenever bulk density or f changes.
        /// </summary>
        public override string RecordPath
        {
            get
            {
                string recordPath = TranslationFramework.Synthesizer
                        .CLOSED_CELL_FOAM_RECORD_PATH(base.bulkMaterialName, this.shortName);
                return recordPath;
            }
        }

        /// <summary>
        /// Takes the mean of bulkMaterial.Density * f, divides it by 1000 and rounds it to two
        /// significant figures, e.g. a mean of 2700 with f = 0.1 gives 270 / 1000 = 0.27;
        /// RecordName repeats this computation.
        /// </summary>
        private string shortName
        {
            get
            {
                DRange density = bulkMaterial.Density * f;
                double densityInKgm3 = density.Mean / 1000.0;
                string shortName = TranslationFramework.Synthesizer
                    .CLOSED_CELL_FOAM_RECORD_NAME_SHORT(
                        GMath.RoundToSigFigs(densityInKgm3, 2).ToString()
                    );
                return shortName;
            }
        }

        public override string RecordName
        {
            get
            {
                DRange density = bulkMaterial.Density * f;
                double densityInKgm3 = density.Mean / 1000.0;
                string r = TranslationFramework.Synthesizer
                    .CLOSED_CELL_FOAM_RECORD_NAME_LONG(
                        base.bulkMaterialName,
                        GMath.RoundToSigFigs(densityInKgm3, 2).ToString()
                    );
                return r;
            }
        }

        /// <summary>
        /// oneminusphi = 20 gives (100 - 20) / 100 = 0.8, and its 0 to 100 bounds keep phi within
        /// [0, 1].
        /// </summary>
        private double phi { get { return (100.0 - oneminusphi) / 100.0; } }

        [CalculatedData("Young's modulus", "GPa")]
        public DRange YoungsModulus()
        {
            // With f = 0.1 and phi = 0.8: 0.08² + 0.2 × 0.1 = 0.0064 + 0.02 = 0.0264, i.e. 2.64%
            // of the bulk Young's modulus.
            DRange r = Math.Pow(f * phi, 2) + (1 - phi) * f;
            r *= bulkMaterial.YoungsModulus;
            return r;
        }

        [CalculatedData("Flexural strength (modulus of rupture)", "MPa")]
        public DRange FlexuralStrength()
        {
            DRange softMatrix = (0.3 * Math.Pow(phi * f, 1.5) + 0.4 * (1 - phi) * f) *
                bulkMaterial.YieldStrength;
            DRange hardMatrix = 0.03 * Math.Pow(f, 2) * Math.Pow(1 + Math.Pow(f, 0.5), 2) * 1000.0 *
                bulkMaterial.YoungsModulus;
            // Keeps whichever estimate has the lower mean, so ties go to the stiffness-based
            // value; CompressiveStrength makes the same choice.
            return hardMatrix.Mean <= softMatrix.Mean ? hardMatrix : softMatrix;
        }

        [CalculatedData("Flexural modulus", "GPa")]
        public DRange FlexuralModulus()
        {
            return YoungsModulus();
        }

        [CalculatedData("Bulk modulus", "GPa")]
        public DRange BulkModulus()
        {
            return YoungsModulus();
        }

        [CalculatedData("Electrical resistivity", "µohm.cm")]
        public DRange ElectricalResistivity()
        {
            // This factor is the reciprocal of the solid term in ThermalConductivity: f = 0.1
            // gives 3 / 0.1632 ≈ 18.4 times the bulk resistivity, and it grows without limit as f
            // nears zero.
            DRange r = (3 / (f + 2 * Math.Pow(f, 1.5))) * bulkMaterial.ElectricalResistivity;
            return r;
        }


        [CalculatedData("Shear modulus", "GPa")]
        public DRange ShearModulus()
        {
            DRange E = YoungsModulus();
            return 3.0 * E / 8.0;
        }

        [CalculatedData("Compressive strength", "MPa")]
        public DRange CompressiveStrength()
        {
            DRange softMatrix = (0.3 * Math.Pow(phi * f, 1.5) + 0.4 * (1 - phi) * f) *
                bulkMaterial.CompressiveStrength;
            DRange hardMatrix = 0.03 * Math.Pow(f, 2) * Math.Pow(1 + Math.Pow(f, 0.5), 2) * 1000.0 *
                bulkMaterial.YoungsModulus;
            return hardMatrix.Mean <= softMatrix.Mean ? hardMatrix : softMatrix;
        }

        [CalculatedData("Tensile strength", "MPa")]
        public DRange TensileStrength()
        {
            DRange r = (0.3 * Math.Pow(f * phi, 1.5) + 0.4 * (1 - phi) * f) * bulkMaterial.TensileStrength;
            return r;
        }

        [CalculatedData("Yield strength (elastic limit)", "MPa")]
        public DRange YieldStrength()
        {
            DRange r = (0.3 * Math.Pow(f * phi, 1.5) + 0.4 * (1 - phi) * f) * bulkMaterial.YieldStrength;
            return r;
        }

        [CalculatedData("Thermal conductivity", "W/m.°C")]
        public DRange ThermalConductivity()
        {
            // Solid conduction plus gas conduction: with f = 0.1 the solid term is 0.1632 / 3 ≈
            // 0.0544 of the bulk value, and the gas term is 0.9 × 0.025 = 0.0225.
            DRange mat = 1.0 / 3.0 * (f + 2 * Math.Pow(f, 1.5));
            mat *= bulkMaterial.ThermalConductivity;
            DRange gas = (1 - f);
            gas *= lambdag;
            return mat + gas;
        }

        [CalculatedData("Fracture toughness", "MPa.m^0.5")]
        public DRange FractureToughness()
        {
            DRange BKIC = bulkMaterial.FractureToughness;
            DRange mat = 0.5 * Math.Pow(cellsize, 0.5) * Math.Pow(f, 1.5);
            mat *= BKIC;
            double a = BKIC.Mean;
            double b = mat.Mean;
            // Returns the bulk toughness when its mean is below the scaled mean, so the result's
            // mean never exceeds the bulk mean; a tie returns the scaled value.
            return a < b ? BKIC : mat;
        }


    }
}
