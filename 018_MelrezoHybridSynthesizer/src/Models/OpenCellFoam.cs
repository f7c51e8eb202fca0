/*
 * Derives open-cell foam properties from one bulk material record by scaling bulk values with f, f
 * to the power 1.5 and f squared. There is no type switch. As in the honeycomb model, the strength
 * methods keep whichever of two candidate ranges has the smaller mean, and fracture toughness
 * compares the bulk value with a cellsize-based estimate. The record name and path embed the bulk
 * material name and the derived density divided by 1000.
 */
using System;
using System.ComponentModel.Composition;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.HybridSynthesizer.Models
{

    [Export(@"Melrezo.HybridModel")]
    [HelpFile(@"CellularStructures")]
    [Framework.DataAnnotations.BindableDisplay(ResourceType = typeof(TranslationFramework.Synthesizer), Name = "FOAM_OPEN_CELL_TITLE", Description = @"OpenCellFoam_LongDescription", GroupName = @"CELLULAR_STRUCTURES")]
    [Image(@"Melrezo.HybridSynthesizer.Resources.CellularStructures.opencellfoam.png", @"Melrezo.HybridSynthesizer.Resources.CellularStructures.cellularstructuresthumb.png")]
    class OpenCellFoam : CellularStructures
    {
        [Display(ResourceType = typeof(TranslationFramework.Synthesizer), Name = "RELATIVE_DENSITY", Description = "RELATIVE_DENSITY_TOOLTIP")]
        [Bounds(0.0, 100.0, false, true)]
        [Variable("%")]
        [RangeValues(Start = 1, End = 25, Number = 5)]
        public double _relativeDensity;

        /// <summary>
        /// The override writes straight through to the public field, so the two never differ.
        /// </summary>
        protected override double relativeDensity { get {return _relativeDensity; }set {_relativeDensity = value; } }

        public override string RecordPath
        {
            get
            {
                string recordPath = Synthesizer.OPEN_CELL_FOAM_RECORD_PATH(bulkMaterialName, shortName);
                return recordPath;
            }
        }

        private string shortName
        {
            // The label is the mean of bulkMaterial.Density * f divided by 1000, rounded to two
            // significant figures. It matches the figure used in RecordName.
            get { return Synthesizer.OPEN_CELL_FOAM_RECORD_NAME_SHORT((((bulkMaterial.Density * f).Mean / 1000)).RoundToSigFigs(2).ToString()); }
        }

        public override string RecordName
        {
            get
            {
                DRange foamDensity = bulkMaterial.Density * f;
                string name = Synthesizer.OPEN_CELL_FOAM_RECORD_NAME(bulkMaterialName, (foamDensity.Mean / 1000).RoundToSigFigs(2).ToString());
                return name;
            }
        }

        [CalculatedData("Young's modulus", "GPa")]
        public DRange YoungsModulus ()
        {
            // The modulus is scaled by f squared, not cubed as in the honeycomb model. At f = 0.1,
            // the result is 0.007 times the bulk value.
            return 0.7 * bulkMaterial.YoungsModulus * Math.Pow(f, 2.0);
        }

        [CalculatedData("Flexural strength (modulus of rupture)", "MPa")]
        public DRange FlexuralStrength()
 	    {
            DRange option2;
            // option1 is built from the bulk yield strength, not the flexural strength. At f =
            // 0.04, the two candidates are 0.0024 times the yield strength and 0.08 times the
            // modulus.
            DRange option1 = 0.3 * bulkMaterial.YieldStrength * Math.Pow(f, 1.5);
            option2 = 50.0 * bulkMaterial.YoungsModulus * Math.Pow(f, 2.0);

            DRange minimum;
            // The range with the smaller mean wins, and equal means select option2.
            double meanOption2 = option2.Mean, meanOption1 = option1.Mean;
            double minMean = Math.Min(meanOption2, meanOption1);
            minimum = (minMean == meanOption2) ? option2 : option1;
            
            return minimum;
        }

        [CalculatedData("Flexural modulus", "GPa")]
        public DRange FlexuralModulus()
        {
            // Both the flexural and bulk moduli return the Young's modulus result unchanged.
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
            // The divisor is f + 2f^1.5. At f = 0.25, this is 0.25 + 0.25 = 0.5, so the bulk
            // resistivity is multiplied by 6.
            return 3.0/(f+2.0 * Math.Pow(f, 1.5)) * bulkMaterial.ElectricalResistivity;
        }

        [CalculatedData("Shear modulus", "GPa")]
        public DRange ShearModulus()
        {
            // Shear modulus depends on YoungsModulus, so it changes whenever that formula does.
            return 0.375 * YoungsModulus();
        }

        [CalculatedData("Compressive strength", "MPa")]
        public DRange CompressiveStrength()
        {
            DRange option2;
            // This has the same structure as FlexuralStrength, except that option1 uses the bulk
            // compressive strength.
            DRange option1 = 0.3 * bulkMaterial.CompressiveStrength * Math.Pow(f, 1.5);
            option2 = 50.0 * bulkMaterial.YoungsModulus * Math.Pow(f, 2.0);

            DRange minimum;
            double meanOption2 = option2.Mean, meanOption1 = option1.Mean;
            double minMean = Math.Min(meanOption2, meanOption1);
            minimum = (minMean == meanOption2) ? option2 : option1;
            
            return minimum;
        }

        [CalculatedData("Tensile strength", "MPa")]
        public DRange TensileStrength()
        {
            return 0.3 * bulkMaterial.TensileStrength * Math.Pow(f, 1.5);
        }

        [CalculatedData("Yield strength (elastic limit)", "MPa")]
        public DRange YieldStrength()
        {
            return 0.3 * bulkMaterial.YieldStrength * Math.Pow(f, 1.5);
        }

        [CalculatedData("Thermal conductivity", "W/m.°C")]
        public DRange ThermalConductivity()
        {
            // The solid term is the reciprocal of the resistivity factor. At f = 0.25, this gives
            // one sixth of the bulk conductivity plus 0.75 * 0.025.
            return (1.0/3.0 * (f + 2.0 * Math.Pow(f, 1.5))) * bulkMaterial.ThermalConductivity + (1.0 - f) * 0.025;
        }

        [CalculatedData("Fracture toughness", "MPa.m^0.5")]
        public DRange FractureToughness()
        {
            DRange modelBulkSolidToughness = bulkMaterial.FractureToughness;
            // This uses coefficient 0.5 and f to the power 1.5, where the honeycomb model uses
            // 0.23 and f squared.
            DRange modelCellSizeToughness = 0.5 * Math.Pow(cellsize, 0.5) * Math.Pow(f, 1.5) * modelBulkSolidToughness;

            double meanModelBulkSolidToughness = modelBulkSolidToughness.Mean, meanModelCellSizeToughness = modelCellSizeToughness.Mean;

            // The smaller mean wins, and a tie returns the cell-size estimate.
            if (meanModelBulkSolidToughness < meanModelCellSizeToughness)
            {   
                return modelBulkSolidToughness;
            }
            else
            {
                return modelCellSizeToughness;
            }
        }
    }
}
