/*
 * Copies the end-of-life factors of an EolFactors object into read-only values for the report. The
 * five energy factors are passed through the shared UnitConverter with MJ/kg as their unit. The
 * CO2 factor is passed with EcoUnits.MassPerEnergyUnit. Efficiency, downcycle and recycle-estimate
 * factors are copied without conversion. Every value is fixed in the constructor, because the
 * setters are private.
 */
using System;
using System.Text;
using Melrezo.CES.Units;
using Melrezo.ProductDesign;

namespace Melrezo.Product.Report
{
    public class EOLFactorsReport
    {
        /// <summary>
        /// Each Convert call returns a pair, and only Item1, the numeric value, is kept, so no unit
        /// label is stored on this object.
        /// </summary>
        public EOLFactorsReport(EolFactors eolFactors)
        {
            //collection factors
            CollectionEnergy = UnitConverter.Current.Convert(eolFactors.EolCollectionCost, "MJ/kg").Item1;

            //disassembly factors
            PrimarySortingEnergy = UnitConverter.Current.Convert(eolFactors.EolPrimarySortingCost, "MJ/kg").Item1;

            //sorting factors
            SecondarySortingEnergy = UnitConverter.Current.Convert(eolFactors.EolSecondarySortingCost, "MJ/kg").Item1;

            //comminution factors
            ComminutionFactor = UnitConverter.Current.Convert(eolFactors.EolComminutionFactor, "MJ/kg").Item1;

            //re-engineer factors
            ReengineerFactor = UnitConverter.Current.Convert(eolFactors.EolReengineerFactor, "MJ/kg").Item1;
            // CO2Factor uses EcoUnits.MassPerEnergyUnit instead of a fixed unit string, so its
            // unit follows that setting rather than MJ/kg.
            CO2Factor = UnitConverter.Current.Convert(eolFactors.EolCO2Factor, EcoUnits.MassPerEnergyUnit).Item1;

            //combustion efficiency factors
            CombustionEfficiency = eolFactors.EolCombustionEfficiency;

            //downcycling factors
            DowncycleFactorMetals = eolFactors.EolDonwcycleFactorMetals;
            DowncycleFactorPlastics = eolFactors.EolDonwcycleFactorThermoPlastics;

            //recycling factors
            RecycleFactorMetals = eolFactors.EolRecycleEstimateMetals;
            RecycleFactorPlastics = eolFactors.EolRecycleEstimateThermoPlastics;
        }

        #region Properties

        /// <summary>
        /// Each energy property holds the converted number only, so the unit shown next to it must
        /// be taken from the converter's settings.
        /// </summary>
        public double CollectionEnergy { get; private set; }

        //disassembly
        public double PrimarySortingEnergy { get; private set; }

        //sorting 
        public double SecondarySortingEnergy { get; private set; }

        //re-engineer
        public double CO2Factor { get; private set; }

        //combustion
        public double CombustionEfficiency { get; private set; }

        //downcycling
        public double DowncycleFactorMetals { get; private set; }
        public double DowncycleFactorPlastics { get; private set; }

        //recycling
        public double RecycleFactorMetals { get; private set; }
        public double RecycleFactorPlastics { get; private set; }

        //comminution
        public double ComminutionFactor { get; private set; }

        //re-engineering
        public double ReengineerFactor { get; private set; }

        #endregion
    }
}
