/*
 * Builds the figures for one component of a product report: its name, mass, quantity and the
 * energy, CO2 and cost of its material, manufacturing and disposal phases. Each figure is scaled
 * by quantity and passed through the unit converter. The constructor fills these in a fixed order,
 * then asks EOLReport.GetReport for the component's end-of-life option and copies the savings it
 * computed. Transport and mobile-use values have public setters and stay zero here until
 * ProductReport shares product totals out by mass.
 */
using System;
using Melrezo.Data.Values;
using Melrezo.CES.Units;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign.Reporting
{
    public class ComponentReport
    {
        public ComponentReport(IComponent component, EolFactors eolFactors)
        {
            // The converter is stored first because CalculateProduction and
            // CalculateManufacturing, called further down, read it through this field.
            units = UnitConverter.Current;
            Name = component.Name;

            // Material and Process stay null when the component has none, and the report shows
            // them blank.
            if (component.Material != null)
                Material = component.Material.Name;

            if (component.Process != null)
                Process = ((IRecordValue)component.Process).Name;

            //print component mass with added removed mass amount
            Mass = units.Convert(component.MassInKg, "kg").Item1;
            // Under an advanced audit, InitialMass divides Mass by the fraction left after
            // RemovedPercentage is taken off, giving the mass before removal. Without an advanced
            // audit the factor is 1 and InitialMass equals Mass.
            InitialMass = (1 / (1 - (component.Product.AdvancedAudit ? component.RemovedPercentage / 100 : 0))) * Mass;
            // Quantity must be set before the two Calculate calls, which multiply every phase
            // value by it.
            Quantity = component.Quantity;

            // CalculateProduction returns early without a material, so the production values,
            // Recycle and RecycleGrade then keep their defaults.
            CalculateProduction(component);
            CalculateManufacturing(component);

            if (component.Material != null)
            {
                // A missing combustion energy or carbon value is shown as 0.
                HeatOfCombustion = component.Material.CombustionEnergy.HasValue ? component.Material.CombustionEnergy.Value : 0;
                CombustionCO2 = component.Material.CombustionCarbon.HasValue ? component.Material.CombustionCarbon.Value : 0;
            }
            // Without an advanced audit the recovery ratio shows as 100, matching the factor of 1
            // that the EOL reports use in that case.
            RecoveryRatio = component.Product.AdvancedAudit ? component.RecoveryRatio : 100;

            // Disposal values are per-kilogram rates times mass times quantity. The cost goes
            // through ConvertUnitContainingCurrency with "currency" and "USD" rather than the
            // EcoUnits cost settings used for the other phases.
            DisposalEnergy = units.Convert((component.DisposalPhaseEnergy * component.MassInKg * Quantity), "MJ").Item1;
            DisposalCO2 = units.Convert((component.DisposalPhaseCarbon * component.MassInKg * Quantity), "kg").Item1;
            DisposalCost = units.ConvertUnitContainingCurrency((component.DisposalPhaseCost * component.MassInKg * Quantity), "currency", "USD").Item1;

            //create eol optional info:
            EolReport = EOLReport.GetReport(component, eolFactors);
            // GetReport returns null for an option it does not list. In that case both potentials
            // stay 0 and EolReport_Name gives an empty string.
            if (EolReport != null)
            {
                //get end of life saving energy and co2
                EolPotentialEnergy = EolReport.SavingEnergy;
                EolPotentialCO2 = EolReport.SavingCO2;
            }
        }

        /// <summary>
        /// Material-phase energy, CO2 and cost are multiplied by Quantity only, not by mass, unlike
        /// the disposal values.
        /// </summary>
        private void CalculateProduction(IComponent component)
        {
            if (component.Material == null)
                return;

            //production section
            Recycle = component.Recyclable;
            // RecycleFraction is read from the material record, while Recycle comes from the
            // component itself.
            RecycleFraction = component.Material.RecycleFraction;
            //recycle grade
            if (component.MaterialGrade != null)
            {
                // A Percentage grade shows the percentage with one decimal place, for example "37.5%".
                // Any other grade shows its name.
                RecycleGrade = component.MaterialGrade.MaterialGrade == MaterialGrades.Percentage ?
                    string.Format("{0:F1}%", component.PercentageGrade.Percentage) : component.MaterialGrade.Name;
            }
            else
                RecycleGrade = "";

            //production phase energy, co2 and cost
            ProductionEnergy = units.Convert((component.MaterialPhaseEnergy * Quantity), EcoUnits.EnergyUnit).Item1;
            ProductionCO2 = units.Convert((component.MaterialPhaseCarbon * Quantity), EcoUnits.MassUnit).Item1;
            ProductionCost = units.ConvertUnitContainingCurrency((component.MaterialPhaseCost * Quantity), EcoUnits.CostUnit, EcoUnits.CalculationCurrency).Item1;
        }

        /// <summary>
        /// Runs whether or not a material exists. The overall processing values scale by Quantity
        /// alone. The primary and secondary energy and CO2 multiply per-kilogram rates by MassInKg
        /// and Quantity, but their costs scale by Quantity alone.
        /// </summary>
        private void CalculateManufacturing(IComponent component)
        {
            ProcessingEnergy = units.Convert((component.ManufacturingPhaseEnergy * Quantity), EcoUnits.EnergyUnit).Item1;
            ProcessingCO2 = units.Convert((component.ManufacturingPhaseCarbon * Quantity), EcoUnits.MassUnit).Item1;
            ProcessingCost = units.ConvertUnitContainingCurrency((component.ManufacturingPhaseCost * Quantity), EcoUnits.CostUnit, EcoUnits.CalculationCurrency).Item1;

            //primary mass processing
            ProcessingEnergyPrimaryProcess = units.Convert((component.ManufacturingPhaseEnergyPrimaryProcess * component.MassInKg * Quantity), EcoUnits.EnergyUnit).Item1;
            ProcessingCO2PrimaryProcess = units.Convert((component.ManufacturingPhaseCarbonPrimaryProcess * component.MassInKg * Quantity), EcoUnits.MassUnit).Item1;
            ProcessingCostPrimaryProcess = units.ConvertUnitContainingCurrency((component.ManufacturingPhaseCostPrimaryProcess * Quantity), EcoUnits.CostUnit, EcoUnits.CalculationCurrency).Item1;

            //secondary mass processing
            ProcessingEnergySecondaryProcess = units.Convert((component.ManufacturingPhaseEnergySecondaryProcess * component.MassInKg * Quantity), EcoUnits.EnergyUnit).Item1;
            ProcessingCO2SecondaryProcess = units.Convert((component.ManufacturingPhaseCarbonSecondaryProcess * component.MassInKg * Quantity), EcoUnits.MassUnit).Item1;
            ProcessingCostSecondaryProcess = units.ConvertUnitContainingCurrency((component.ManufacturingPhaseCostSecondaryProcess * Quantity), EcoUnits.CostUnit, EcoUnits.CalculationCurrency).Item1;
        }

        #region Properties

        public string Name { get; private set; }
        public string Material { get; private set; }
        public string Process { get; private set; }
        public double Mass { get; private set; }
        public double InitialMass { get; private set; }
        public int Quantity { get; private set; }

        //production energy and co2
        public double ProductionEnergy { get; private set; }
        public double ProductionCO2 { get; private set; }
        public double ProductionCost { get; private set; }

        public bool Recycle { get; private set; }
        public string RecycleGrade { get; private set; }
        public double RecycleFraction { get; private set; }

        //manufacturing energy and co2 
        public double ProcessingEnergy { get; private set; }
        public double ProcessingCO2 { get; private set; }
        public double ProcessingCost { get; private set; }

        public double ProcessingEnergyPrimaryProcess { get; private set; }
        public double ProcessingCO2PrimaryProcess { get; set; }
        public double ProcessingCostPrimaryProcess { get; set; }
        public double ProcessingEnergySecondaryProcess { get; private set; }
        public double ProcessingCO2SecondaryProcess { get; set; }
        public double ProcessingCostSecondaryProcess { get; set; }

        //transportation energy and co2
        public double TransportationEnergy { get; set; }
        public double TransportationCO2 { get; set; }
        public double TransportationCost { get; set; }

        //mobile use energy and co2
        public double MobileUseEnergy { get; set; }
        public double MobileUseCO2 { get; set; }
        public double MobileUseCost { get; set; }

        //disposal energy and co2
        public double DisposalEnergy { get; private set; }
        public double DisposalCO2 { get; private set; }
        public double DisposalCost { get; private set; }

        //EOL 
        public double EolPotentialEnergy { get; private set; }
        public double EolPotentialCO2 { get; private set; }
        /// <summary>
        /// No line in this class assigns EolPotentialCost, so it keeps its default of 0.
        /// </summary>
        public double EolPotentialCost { get; private set; }

        public double HeatOfCombustion { get; private set; }
        public double CombustionCO2 { get; private set; }
        /// <summary>
        /// Holds 100 when the product is not an advanced audit.
        /// </summary>
        public double RecoveryRatio { get; set; }

        public EOLReport EolReport { get; private set; }
        /// <summary>
        /// Returns an empty string instead of null when no end-of-life report exists, so display
        /// code always gets a string.
        /// </summary>
        public string EolReport_Name
        {
            get
            {
                if (EolReport == null)
                    return "";
                return EolReport.Name;
            }
        }
        #endregion

        private readonly IUnitConverter units;
    }
}
