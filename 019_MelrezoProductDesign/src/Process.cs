/*
 * Process wraps one ProcessConfig as a process entry that carries its own Record. The constructor
 * copies the configured names, fixed values, fuel data and labor data, and then creates that
 * Record. Energy and carbon each come in two forms: a fixed nullable number and a string naming a
 * data attribute. GetEnergy and GetCarbon with a material prefer the fixed number and fall back to
 * reading that attribute from the material. The Continuous and Discrete flags and the
 * DataAttribute-tagged ranges are plain settable values, and Type combines the two flags into one
 * ProcessType.
 */
using System;
using System.ComponentModel;
using Melrezo.Data;
using Melrezo.Data.Values;
using Melrezo.ProductDesign.Config;
using Melrezo.CES.Units.DataValues;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.ProductDesign
{
	public class Process : IProcess, Melrezo.Data.Values.IRecordValue
	{
        /// <summary>
        /// Color, LongName, Identity, UniqueIdentity, the two flags and the ranges are not set
        /// here, so they keep their defaults until something assigns them.
        /// </summary>
        public Process (ProcessConfig processConfig, string displayName)
        {
            Name = processConfig.Name;
            DisplayName = displayName;
            Energy = processConfig.Energy;
            EnergyValue = processConfig.EnergyValue;
            Carbon = processConfig.Carbon;
            CarbonValue = processConfig.CarbonValue;
            Unit = processConfig.Unit;
            FuelType = processConfig.FuelType;
            FuelRate = processConfig.FuelRate;
            EnergyConversionFactor = processConfig.EnergyConversionFactor;
            LaborTime = processConfig.LaborTime;
            // The Record is created after the config values are copied, so it receives an instance
            // whose fields are already populated.
            Record = new Record(this);
        }   

		public string Name { get; set; }

        public System.Windows.Media.Color Color { get; set; }

        public string LongName { get; set; }

        /// <summary>
        /// Identity of the IMI record within the level
        /// </summary>
        public int Identity { get; set; }

        /// <summary>
        /// For QL2
        /// </summary>
        public string UniqueIdentity { get; set; }

		#region IRecordValue Members

	    public Record Record { get; private set; }

		#endregion


		public string DisplayName { get; protected set; }

        /// <summary>
        /// Energy is a data attribute name, not a number; GetEnergy(BomMaterial) uses it as the key
        /// when no fixed EnergyValue is configured.
        /// </summary>
        public string Energy
        {
            get; protected set;
        }

        public string Carbon { get; protected set; }

        protected double? EnergyValue { get; private set; }

        protected double? CarbonValue { get; private set; }

        public string Unit { get; protected set; }

        public FuelType? FuelType { get; private set; }

        public FuelRate? FuelRate { get; private set; }

        public double? EnergyConversionFactor { get; private set; }

        public double? LaborTime { get; private set; }

        /// <summary>
        /// The fixed value wins over material data. With EnergyValue 2.5 the result is 2.5 for any
        /// material. With EnergyValue null it is whatever the material holds under the attribute
        /// named by Energy, which may itself be null.
        /// </summary>
        public double? GetEnergy(BomMaterial material)
        {
            return EnergyValue ?? material.GetDoubleData(Energy);
        }

        public double? GetCarbon(BomMaterial material)
        {
            return CarbonValue ?? material.GetDoubleData(Carbon);
        }

        /// <summary>
        /// These overloads return only the fixed value, so they give null for processes whose
        /// energy or carbon comes solely from a material attribute.
        /// </summary>
        public double? GetEnergy()
        {
            return EnergyValue;
        }

        public double? GetCarbon()
        {
            return CarbonValue;
        }

        [DataAttribute("Continuous")]
		public bool? Continuous { get; set; }

        [DataAttribute("Discrete")]
        public bool? Discrete { get; set; }

        public ProcessType Type
        {
            get
            {
                return GetProcessType();
            }
        }

        /// <summary>
        /// Returns the process type for the data which is stored as a pair of flags in the database
        /// </summary>
        /// <returns></returns>
        private ProcessType GetProcessType()
        {
            // Discrete is checked first, so a record with both flags true reports Discrete. If
            // neither flag is true (each null or false), reading Type throws.
            if (Discrete != null && (bool)Discrete)
                return ProcessType.Discrete;
            if (Continuous != null && (bool)Continuous)
                return ProcessType.Continuous;
            throw new Exception("Process is not populated for discrete or continuous");
        }

        //Common filter fields
        [DataAttribute("Capital cost", "USD")]
		public DRange CapitalCost { get; set; }

		[DataAttribute("Material utilization fraction")]
		public DRange? MaterialUtilizationFraction { get; set; }

        [DataAttribute("Tooling cost", "USD")]
        public DRange ToolingCost { get; set; }

        [DataAttribute("Tool life (units)")]
        public DRange ToolLifeUnits { get; set; }

        [DataAttribute("Tool life (length)", "m")]
        public DRange ToolLifeInMeters { get; set; }

        [DataAttribute("Mass range", "kg")]
        public DRange MassRange { get; set; }

        //Process specific filter fields
        [DataAttribute("Production rate (units)", "/hr")]
        public DRange ProductionRateInUnitsPerHour { get; set; }

        [DataAttribute("Production rate (length)", "m/s")]
        public DRange ProductionRateInMetersPerSecond { get; set; }
	}
}
