/*
 * Models a cellular solid made from one bulk material at a given relative density, building on
 * HybridModel's reflection scans. Public fields supply the bulk material, its record name and a
 * cell size parameter. Subclasses supply relativeDensity as a percentage, plus the record path and
 * name. The CalculatedData methods derive outputs from the bulk material, and BeginCalculation
 * turns the percentage into the fraction f before CreateRecord invokes them.
 */
using System.ComponentModel.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;

namespace Melrezo.HybridSynthesizer.Models
{
	/// <summary>
	/// Relies on the implicit constructor calling the protected base constructor, so the instance
	/// itself is the model that Create scans.
	/// </summary>
	abstract class CellularStructures : HybridModel
	{
		#region Inputs

		/// <summary>
		/// CreateMaterialFields replaces this field with a new Material; because Material derives
		/// from SourceRecord, it goes into SourceMaterials directly, with its Role taken from the
		/// BULK_MATERIAL resource.
		/// </summary>
		[Material]
		[Display(ResourceType = typeof(Synthesizer), Name = "BULK_MATERIAL")]
		public Material bulkMaterial;

		[Display(ResourceType = typeof(Synthesizer), Name = "BULK_MATERIAL", Description = "ABBREVIATION_TOOLTIP")]
		[RecordName]
		public string bulkMaterialName;

		/// <summary>
		/// A percentage of the bulk density, e.g. 20 for one fifth.
		/// </summary>
		protected abstract double relativeDensity { get; set; }

		#endregion Inputs

		#region Init

		/// <summary>
		/// Each Data field holds one bulk property; the implicit public parameterless constructor
		/// is what lets Activator create it.
		/// </summary>
		public class Material : SourceRecord
		{
			#region Inputs

			[Data("Density", "kg/m^3")]
			public DRange Density;

			[Data("Young's modulus", "GPa")]
			public DRange YoungsModulus;

			[Data("Shear modulus", "GPa")]
			public DRange ShearModulus;

			[Data("Poisson's ratio", "")]
			public DRange PoissonsRatio;

			[Data("Yield strength (elastic limit)", "MPa")]
			public DRange YieldStrength;

			[Data("Flexural strength (modulus of rupture)", "MPa")]
			public DRange FlexuralStrength;

			[Data("Specific heat capacity", "J/kg.°C")]
			public DRange SpecificHeat;

			[Data("Thermal expansion coefficient", "µstrain/°C")]
			public DRange ThermalExpansion;

			[Data("Thermal conductivity", "W/m.°C")]
			public DRange ThermalConductivity;

			[Data("Fracture toughness", "MPa.m^0.5")]
			public DRange FractureToughness;

			[Data("Dielectric constant (relative permittivity)", "")]
			public DRange DielectricConstant;

			[Data("Electrical resistivity", "µohm.cm")]
			public DRange ElectricalResistivity;

			[Data("Dissipation factor (dielectric loss tangent)", "")]
			public DRange DissipationFactor;

			[Data("Compressive strength", "MPa")]
			public DRange CompressiveStrength;

			[Data("Tensile strength", "MPa")]
			public DRange TensileStrength;

			#endregion Inputs
		}
		#endregion Init

		#region Derived fields

		public abstract override string RecordPath { get; }
		public abstract override string RecordName { get; }

		#endregion Derived fields

		#region Behaviour

		/// <summary>
		/// Relative density as a fraction; it only holds the right value after BeginCalculation has
		/// run.
		/// </summary>
		protected double f;

		/// <summary>
		/// Replaces the base behaviour instead of calling it; 20 percent gives f = 0.2.
		/// </summary>
		public override void BeginCalculation()
		{
			f = relativeDensity / 100;
		}

		#endregion Behaviour

		#region Output

		[CalculatedData("Density", "kg/m^3")]
		public DRange Density()
		{
			// Scales the bulk density by the percentage, e.g. a bulk density of 2700 at 10 percent
			// gives 270.
			return this.bulkMaterial.Density * (DRange)relativeDensity / 100.0;
		}

		[CalculatedData("Relative density", "")]
		public double RelativeDensity()
		{
			return relativeDensity / 100;
		}

		[CalculatedData("Dissipation factor (dielectric loss tangent)", "")]
		public DRange DielectricLossTangent()
		{
			return this.bulkMaterial.DissipationFactor;
		}

		[CalculatedData("Dielectric constant (relative permittivity)", "")]
		public DRange DielectricConstant()
		{
			var bulkDielectricConstant = this.bulkMaterial.DielectricConstant;
			// Moves linearly from 1 at f = 0 to the bulk value at f = 1, e.g. bulk 3 at f = 0.2
			// gives 1 + 2 * 0.2 = 1.4.
			return 1 + (bulkDielectricConstant - 1) * f;
		}
		
		[CalculatedData("Poisson's ratio", "")]
		public DRange PoissonsRatio()
		{
			// Fixed at one third, whatever the inputs.
			return new DRange(0.3333333333333333, 0.3333333333333333);
		}

		[CalculatedData("Specific heat capacity", "J/kg.°C")]
		public DRange SpecificHeat()
		{
			return this.bulkMaterial.SpecificHeat;
		}

		[CalculatedData("Thermal expansion coefficient", "µstrain/°C")]
		public DRange ThermalExpansionCoefficient()
		{
			return this.bulkMaterial.ThermalExpansion;
		}

		#endregion Output

		#region Special Inputs

		/// <summary>
		/// CreateParameterFields turns this into a FloatParameter, since it is a double, with a
		/// lower bound of 0 and a starting value of 10.
		/// </summary>
		[Display(ResourceType = typeof (Synthesizer), Name = "RELATIVE_FLAW_SIZE", Description = "RELATIVE_FLAW_SIZE_TOOLTIP")]
		[Bounds(LowerBound = 0)]
		[Parameter("")]
		public double cellsize = 10.0;

		#endregion Special inputs
	}
}
