using System;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.HybridSynthesizer;

using Melrezo.TranslationFramework;

namespace Melrezo.HybridSynthesizer.Models
{
    /// <summary>
    /// Defines the Triangulated lattice model.
    /// </summary>
    [BindableDisplay(Name = "TRIANGULATED_LATTICE_TITLE", Description = "TriangulatedLattice_LongDescription", ResourceType = typeof(TranslationFramework.Synthesizer), GroupName = "CELLULAR_STRUCTURES")]
    [Image("Melrezo.HybridSynthesizer.Resources.CellularStructures.triangulatedlattice.png", "Melrezo.HybridSynthesizer.Resources.CellularStructures.cellularstructuresthumb.png")]
    [Export("Melrezo.HybridModel")]
    [HelpFile("CellularStructures")]
    internal class TriangulatedLattice : CellularStructures
    {

        /// <summary>
        /// The relative density.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "RELATIVE_DENSITY", Description = "RELATIVE_DENSITY_TOOLTIP", ResourceType = typeof(TranslationFramework.Synthesizer))]
        [Variable("%")]
        [Bounds(0.0, 100.0, false, true)]
        [RangeValues(Start = 1.0, End = 25.0, Number = 5)]
        public double _relativeDensity;
        /// <summary>
        /// Sets or gets the relative density.
        /// </summary>
        protected override double relativeDensity
        {
            get { return _relativeDensity; }
            set { _relativeDensity = value; }
        }

      
        /// <summary>
        /// The record path for the triangulated lattice.
        /// </summary>
        public override string RecordPath
        {
            get
            { 
                return TranslationFramework.Synthesizer.TRIANGULATED_LATTICE_RECORD_PATH(bulkMaterialName, shortName);
            }
        }
        /// <summary>
        /// The name used for its short name in the UI.
        /// </summary>
        private string shortName
        {
            get {
                // This is the lattice density (bulk density times f) divided by 1000 and rounded
                // to 2 significant figures. For example, 2700 times 0.05 gives 135, shown as 0.14.
                // The value is formatted with the current culture.
                return TranslationFramework.Synthesizer.TRIANGULATED_LATTICE_RECORD_NAME_SHORT(GMath.RoundToSigFigs((bulkMaterial.Density*f).Mean/1000.0,2).ToString());
            }
        }

        /// <summary>
        /// The name used in the UI.
        /// </summary>
        public override string RecordName
        {
            get 
            {
                var density = bulkMaterial.Density * f;
                var recordName = TranslationFramework.Synthesizer.TRIANGULATED_LATTICE_RECORD_NAME(bulkMaterialName, GMath.RoundToSigFigs(density.Mean / 1000.0, 2).ToString());
                return recordName;
            }

        }

        /// <summary>
        /// Increases Young's modulus based on the relative density.
        /// </summary>
        [CalculatedData("Young's modulus", "GPa")]
        public DRange YoungsModulus()
        {
            // Stiffness is linear in relative density with a 1/3 prefactor, so f = 0.1 gives one
            // thirtieth of the bulk modulus.
            return 1.0/3.0*bulkMaterial.YoungsModulus*f;
        }

        /// <summary>
        /// Calculates the flexural strength which is the lower of the two options.
        /// </summary>
        [CalculatedData("Flexural strength (modulus of rupture)", "MPa")]
        public DRange FlexuralStrength()
        {
            DRange option1, result;
            var option2 = bulkMaterial.FlexuralStrength*0.3*f;
            // The first option, scaling with f squared, is the buckling-type limit and the second
            // is the yield-type limit. The one whose Mean is lower is returned whole, range
            // included.
            option1 = bulkMaterial.YoungsModulus*200*Math.Pow(f,2.0);
            var lowest = Math.Min(option1.Mean, option2.Mean);
            // Exact equality is used here. It holds because lowest was copied from one of the two
            // Means.
            result = lowest == option1.Mean ? option1 : option2;
            return result;
        }

        /// <summary>
        ///  Applies YoungsModulus logic to FlexuralModulus
        /// </summary>
        [CalculatedData("Flexural modulus", "GPa")]
        public DRange FlexuralModulus()
        {
            return YoungsModulus();
        }

        /// <summary>
        /// Applies YoungsModulus logic to the Bulk modulus
        /// </summary>
        [CalculatedData("Bulk modulus", "GPa")]
        public DRange BulkModulus()
        {
            return YoungsModulus();
        }   

        /// <summary>
        /// Calculates the electrical resistivity of the triangulated lattice based on the relative density.
        /// </summary>
        [CalculatedData("Electrical resistivity", "µohm.cm")]
        public DRange ElectricalResistivity()
        {
            // This is the inverse of the conduction factor (f + 2 f^1.5)/3 used for thermal
            // conductivity. At f = 0 the denominator is zero.
            return 3.0 / (f + 2.0 * Math.Pow(f, 1.5)) * bulkMaterial.ElectricalResistivity;
        }

        /// <summary>
        /// Calculates the shear modulus
        /// </summary>
        [CalculatedData("Shear modulus", "GPa")]
        public DRange ShearModulus()
        {
            // The 3/8 factor gives the shear modulus from E, as for an isotropic solid with
            // Poisson's ratio 1/3.
            return (3.0 / 8.0) * YoungsModulus();
        }

        /// <summary>
        /// Calculates the compressive strength which is the lower of two options.
        /// </summary>
        [CalculatedData("Compressive strength", "MPa")]
        public DRange CompressiveStrength()
        {
            DRange option1, result;
            var option2 = bulkMaterial.CompressiveStrength*0.3*f;
            option1 = bulkMaterial.YoungsModulus*200*Math.Pow(f,2.0);
            var lowest = Math.Min(option1.Mean, option2.Mean);
            result = lowest == option1.Mean ? option1 : option2;
            return result;    
        }

        /// <summary>
        /// Calculates the tensile strength of the triangulated lattice.
        /// </summary>
        [CalculatedData("Tensile strength", "MPa")]
        public DRange TensileStrength()
        {
            return 0.3*bulkMaterial.TensileStrength*f;
        }

        /// <summary>
        /// Calculates the yield strength.
        /// </summary>
        [CalculatedData("Yield strength (elastic limit)", "MPa")]
        public DRange YieldStrength()
        {
            return 0.3*bulkMaterial.YieldStrength*f;
        }

        /// <summary>
        /// Calculates the thermal conductivity of the material.
        /// </summary>
        [CalculatedData("Thermal conductivity", "W/m.°C")]
        public DRange ThermalConductivity()
        {
            // The (1 - f)*0.025 term adds conduction through the gas filling the pores, with 0.025
            // in W/m.°C.
            return (1.0/3.0)*(f + 2.0*Math.Pow(f, 1.5))*bulkMaterial.ThermalConductivity + (1.0 - f)*0.025;
        }
       
        /// <summary>
        /// Calculates the fracture toughness between two options.
        /// </summary>
        [CalculatedData("Fracture toughness", "MPa.m^0.5")]
        public DRange FractureToughness()
        {
            var option1 = bulkMaterial.FractureToughness;
            var option2 = 0.5*Math.Pow(cellsize,0.5)*f*bulkMaterial.FractureToughness;
            DRange getResult(Tuple<double, DRange, DRange> value)
            {
                // Item1 equals the Mean of Item2, so the full bulk toughness is returned only when
                // it is below the scaled option2.
                return value.Item1 < value.Item3.Mean ? value.Item2 : value.Item3;
            }
           return getResult(new Tuple<double, DRange, DRange>((bulkMaterial.FractureToughness).Mean, option1, option2));
        }
    }
}
