/*
 * Computes end-of-life savings in energy and CO2 for one component. GetReport picks a subclass
 * from the component's EolOption. Each subclass constructor computes SavingEnergy and SavingCO2
 * for the whole quantity and converts them to the EcoUnits energy and mass units. Under an
 * advanced audit each result is scaled by RecoveryRatio/100; otherwise the factor is 1. The base
 * constructor sets Name from the option's display name, and the blank and landfill options leave
 * both savings at 0. The sign of each result follows its formula as written.
 */
using System;
using Melrezo.CES.Units;
using Melrezo.Framework;

namespace Melrezo.ProductDesign.Reporting
{
    public abstract class EOLReport
    {
        protected EOLReport(IComponent component)
        {
            //set name of the end of life option
            Name = GetDescription(component.EolOption);
        }

        /// <summary>
        /// Returns null for any option not listed, and callers must check for that; every listed
        /// option gets a report even when its savings stay 0.
        /// </summary>
        public static EOLReport GetReport(IComponent component, EolFactors eolFactors)
        {
            switch (component.EolOption)
            {
                case EndOfLifeOptions.None:
                    return new BlankEOLReport(component, eolFactors);
                case EndOfLifeOptions.Landfill:
                    return new LandfillEOLReport(component, eolFactors);
                case EndOfLifeOptions.Combust:
                    return new CombustEOLReport(component, eolFactors);
                case EndOfLifeOptions.Recycle:
                    return new RecycleEOLReport(component, eolFactors);
                case EndOfLifeOptions.Downcycle:
                    return new DowncycleEOLReport(component, eolFactors);
                case EndOfLifeOptions.Reengineer:
                    return new ReEngineerEOLReport(component, eolFactors);
                case EndOfLifeOptions.Reuse:
                    return new ReuseEOLReport(component, eolFactors);
                default:
                    return null;
            }
        }

        public double SavingEnergy { get; protected set; }

        public double SavingCO2 { get; protected set; }

        public string Name { get; protected set; }

        /// <summary>
        /// Reads the display name through the GetDisplay extension, so Name depends on how the enum
        /// value is marked for display.
        /// </summary>
        protected string GetDescription(Enum value)
        {
            return value.GetDisplay().GetName();
        }
    }

    /// <summary>
    /// The factors are ignored, and both savings keep their default of 0.
    /// </summary>
    public class BlankEOLReport : EOLReport
    {
        public BlankEOLReport(IComponent component, EolFactors eolFactors)
            : base(component)
        {
            //default don't use this report
        }
    }

    public class LandfillEOLReport : EOLReport
    {
        public LandfillEOLReport(IComponent component, EolFactors eolFactors)
            : base(component)
        {
            //default don't use this report
        }
    }

    public class CombustEOLReport : EOLReport
    {
        public CombustEOLReport(IComponent component, EolFactors eolFactors)
            : base(component)
        {
            // The combust, recycle, downcycle and re-engineer constructors read component.Material
            // without a null check, so they expect a material to be set.
            var recoveryFactor = component.Product.AdvancedAudit ? component.RecoveryRatio / 100 : 1;

            //calculate saving energy
            
            double combustionEnergy = component.Material.CombustionEnergy.HasValue ? component.Material.CombustionEnergy.Value : 0; 
            // Energy is the negative of heat of combustion times efficiency, recovery, mass and
            // quantity. For example, 40 per kg at efficiency 0.3, factor 1, 2 kg and quantity 1
            // gives -24 before conversion. A material with no combustion value gives 0.
            this.SavingEnergy = UnitConverter.Current.Convert(-combustionEnergy * eolFactors.EolCombustionEfficiency * recoveryFactor
                                                                * component.MassInKg * component.Quantity, EcoUnits.EnergyUnit).Item1;

           //calculate saving CO2
            double combustionCO2 = component.Material.CombustionCarbon.HasValue ? component.Material.CombustionCarbon.Value : 0; 
            // Per kilogram, the combustion CO2 minus EolCO2Factor times the recovered energy. For
            // example, 3 - 0.05 × 40 × 0.3 = 2.4, which is then scaled by recovery, mass and
            // quantity.
            this.SavingCO2 = UnitConverter.Current.Convert(
                                    (combustionCO2 - eolFactors.EolCO2Factor * combustionEnergy * eolFactors.EolCombustionEfficiency) * recoveryFactor
                                    * component.MassInKg * component.Quantity, EcoUnits.MassUnit).Item1;
        }
    }

    public class RecycleEOLReport : EOLReport
    {
        public RecycleEOLReport(IComponent component, EolFactors eolFactors)
            : base(component)
        {
            var recoveryFactor = component.Product.AdvancedAudit ? component.RecoveryRatio / 100 : 1;
            // Both savings use the per-kilogram differences Hrc minus Hgrade and CO2rc minus
            // CO2grade, as read from the component.
            this.SavingEnergy = UnitConverter.Current.Convert(
                (component.Hrc - component.Hgrade) * recoveryFactor * component.MassInKg * component.Quantity, EcoUnits.EnergyUnit).Item1;
            this.SavingCO2 = UnitConverter.Current.Convert(
                (component.CO2rc - component.CO2grade) * recoveryFactor * component.MassInKg * component.Quantity, EcoUnits.MassUnit).Item1;
        }
    }

    public class DowncycleEOLReport : EOLReport
    {
        public DowncycleEOLReport(IComponent component, EolFactors eolFactors)
            : base(component)
        {
            var recoveryFactor = component.Product.AdvancedAudit ? component.RecoveryRatio / 100 : 1;

            //calculate saving energy
            if (component.Material.Class.IsMetal() || component.Material.Class.IsThermoplastic())
            {
                double downcycleFactor;
                double estimate;

                if (component.Material.Class.IsMetal())
                {
                    downcycleFactor = eolFactors.EolDonwcycleFactorMetals;
                    estimate = eolFactors.EolRecycleEstimateMetals;
                }
                else
                {
                    downcycleFactor = eolFactors.EolDonwcycleFactorThermoPlastics;
                    estimate = eolFactors.EolRecycleEstimateThermoPlastics;
                }

                double recyclingEnergy = component.Material.RecyclingEnergy.HasValue ? component.Material.RecyclingEnergy.Value : 0;
                double recyclingCO2 = component.Material.RecyclingCarbon.HasValue ? component.Material.RecyclingCarbon.Value : 0;

                // A recycling energy that is missing or 0 is replaced, together with recyclingCO2,
                // by the estimate times the primary values. For example, an estimate of 0.3 and a
                // primary energy of 100 give 30.
                if (recyclingEnergy == 0)
                {
                    var primaryEnergy = component.Material.PrimaryEnergy.HasValue ? component.Material.PrimaryEnergy.Value : 0;
                    var primaryCO2 = component.Material.PrimaryCarbon.HasValue ? component.Material.PrimaryCarbon.Value : 0;
                    recyclingEnergy = estimate * primaryEnergy;
                    recyclingCO2 = estimate * primaryCO2;
                }

                // The per-kilogram difference from Hgrade or CO2grade is scaled by the downcycle
                // factor, then by recovery, mass and quantity.
                SavingEnergy = UnitConverter.Current.Convert(downcycleFactor * (recyclingEnergy - component.Hgrade) * recoveryFactor * component.MassInKg * component.Quantity, EcoUnits.EnergyUnit).Item1;
                SavingCO2 = UnitConverter.Current.Convert(downcycleFactor * (recyclingCO2 - component.CO2grade) * recoveryFactor * component.MassInKg * component.Quantity, EcoUnits.MassUnit).Item1;
            }
            else if (component.Material.Class.IsMaterial())
            {
                // Energy is minus the comminution factor per kilogram. CO2 is that same amount
                // multiplied by EolCO2Factor.
                this.SavingEnergy = UnitConverter.Current.Convert(-eolFactors.EolComminutionFactor * recoveryFactor * component.MassInKg * component.Quantity, EcoUnits.EnergyUnit).Item1;
                this.SavingCO2 = UnitConverter.Current.Convert(eolFactors.EolCO2Factor * -eolFactors.EolComminutionFactor * recoveryFactor * component.MassInKg * component.Quantity, EcoUnits.MassUnit).Item1;
            }
            else
            {
                this.SavingEnergy = 0;
                this.SavingCO2 = 0;
            }
        }

    }

    public class ReEngineerEOLReport : EOLReport
    {
        public ReEngineerEOLReport(IComponent component, EolFactors eolFactors)
            : base(component)
        {
            var recoveryFactor = component.Product.AdvancedAudit ? component.RecoveryRatio / 100 : 1;

            // MaterialPhaseEnergy is divided by MassInKg to get a per-kilogram figure, and the
            // result is multiplied back by MassInKg below. So the total equals (factor × mass -
            // MaterialPhaseEnergy) × recovery × quantity.
            var perKilogramSaving = (eolFactors.EolReengineerFactor - component.MaterialPhaseEnergy / component.MassInKg) * recoveryFactor;
            this.SavingEnergy = UnitConverter.Current.Convert(perKilogramSaving * component.MassInKg * component.Quantity, EcoUnits.EnergyUnit).Item1;

            // The CO2 side converts the re-engineer energy factor to CO2 with EolCO2Factor before
            // subtracting the material-phase carbon per kilogram.
            perKilogramSaving = (eolFactors.EolCO2Factor * eolFactors.EolReengineerFactor - component.MaterialPhaseCarbon / component.MassInKg) * recoveryFactor;
            this.SavingCO2 = UnitConverter.Current.Convert(perKilogramSaving * component.MassInKg * component.Quantity, EcoUnits.MassUnit).Item1;
        }
    }

    public class ReuseEOLReport : EOLReport
    {
        public ReuseEOLReport(IComponent component, EolFactors eolFactors)
            : base(component)
        {
            var recoveryFactor = component.Product.AdvancedAudit ? component.RecoveryRatio / 100 : 1;
            // MaterialPhaseEnergy and MaterialPhaseCarbon are used without a mass factor, just as
            // ComponentReport uses them for the production phase.
            SavingEnergy = UnitConverter.Current.Convert((-component.MaterialPhaseEnergy) * recoveryFactor * component.Quantity, EcoUnits.EnergyUnit).Item1;
            SavingCO2 = UnitConverter.Current.Convert((-component.MaterialPhaseCarbon) * recoveryFactor * component.Quantity, EcoUnits.MassUnit).Item1;
        }
    }
}
