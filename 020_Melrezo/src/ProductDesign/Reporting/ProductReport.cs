/*
 * Assembles the full report for a product. The constructor reads the header data, builds a
 * ComponentReport for each non-empty component and sums the phase totals. It then lists primary,
 * secondary and finishing manufacturing steps, transport legs and use figures. Once every total is
 * known, it shares the transport and mobile-use totals among components in proportion to mass
 * times quantity. Last, it builds six LifecyclePhase objects whose percentages are taken against
 * the sum of the five phases, leaving out the end-of-life potential. The order matters:
 * PerComponent needs ProductMass and the final transport totals, and the phases need every total,
 * including finishing steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Melrezo.Data.Values;
using Melrezo.Product.Report;
using Melrezo.ProductDefinition.Reporting;
using Melrezo.TranslationFramework;
using Melrezo.CES.Units;

namespace Melrezo.ProductDesign.Reporting
{
    public class ProductReport
    {
        public ProductReport(IProduct product)
        {
            UnitReport = new UnitReport(product);
            Name = product.Name;
            Notes = product.Report.Notes;
            ProductLife = product.Use.ProductLife;
            Image = product.Report.Image;
            AdvanceAudit = product.AdvancedAudit;

            // CountryOfUse stays null when the product has no country of use.
            if (product.Use.Country != null)
                CountryOfUse = product.Use.Country.DisplayedName;

            ProductMass = UnitConverter.Current.Convert(product.MassInKg, "kg").Item1;

            // Package dimensions and the country of manufacture are filled only with cost
            // analysis; otherwise they stay 0 and null.
            if (product.IncludeCostAnalysis)
            {
                PackageDepth = UnitConverter.Current.Convert(product.DepthInMeter, "m").Item1;
                PackageHeight = UnitConverter.Current.Convert(product.HeightInMeter, "m").Item1;
                PackageWidth = UnitConverter.Current.Convert(product.WidthInMeter, "m").Item1;
                if (product.ProductionCountry != null)
                    CountryOfManufacture = product.ProductionCountry.DisplayedName;
            }

            Components = new List<ComponentReport>();

            //create a mapping between components and their component reports:
            IDictionary<IComponent, ComponentReport> mapping = new Dictionary<IComponent, ComponentReport>();

            foreach (IComponent component in product.Components)
            {
                if (component.IsEmpty)
                    continue;

                // create a report for the component
                var report = new ComponentReport(component, product.EolConfiguration);
                Components.Add(report);
                mapping.Add(component, report);

                // These totals add up the component reports. Finishing processes add more
                // manufacturing values later.
                ProductionEnergy += report.ProductionEnergy;
                ManufacturingEnergy += report.ProcessingEnergy;
                DisposalEnergy += report.DisposalEnergy;
                EOLPotentialEnergy += report.EolPotentialEnergy;

                ProductionCO2 += report.ProductionCO2;
                ManufacturingCO2 += report.ProcessingCO2;
                DisposalCO2 += report.DisposalCO2;
                EOLPotentialCO2 += report.EolPotentialCO2;

                ProductionCost += report.ProductionCost;
                ManufacturingCost += report.ProcessingCost;
                DisposalCost += report.DisposalCost;
                EOLPotentialCost += report.EolPotentialCost;
            }

            ComponentsManufacture = new List<ComponentManufactureReport>();

            foreach (IComponent component in product.Components)
            {
                if (!component.IsEmpty)
                {
                    // Not a mass but a scale factor: 1 over the fraction left after removal under
                    // an advanced audit, otherwise 1. Multiplied by MassInKg and Quantity, it
                    // gives the mass processed before removal.
                    var mass = 1 / (1 - (product.AdvancedAudit ? component.RemovedPercentage / 100 : 0));

                    //primary process mass
                    if (component.Process != null)
                    {
                        var manufactureReport = new ComponentManufactureReport();
                        manufactureReport.Name = component.Name;
                        manufactureReport.Process = ((IRecordValue)component.Process).Name;
                        // The primary step reports no removal and processes the full initial mass.
                        manufactureReport.PercentageRemoved = 0;
                        manufactureReport.QuantityProcessed = UnitConverter.Current.Convert(component.MassInKg * mass * component.Quantity, EcoUnits.MassUnit).Item1;
                        // Converting 1 kg and keeping Item2 gives only the display unit label for
                        // the processed quantity.
                        manufactureReport.UnitProcessed = UnitConverter.Current.Convert(1, "kg").Item2;
                        manufactureReport.Energy = mapping[component].ProcessingEnergyPrimaryProcess;
                        manufactureReport.CO2 = mapping[component].ProcessingCO2PrimaryProcess;
                        manufactureReport.Cost = mapping[component].ProcessingCostPrimaryProcess;
                        manufactureReport.Length = UnitConverter.Current.Convert(component.LengthInMeter, "m").Item1;
                        ComponentsManufacture.Add(manufactureReport);
                    }

                    //secondary process mass
                    if (component.Product.AdvancedAudit && component.SecondaryProcess != null) 
                    {
                        var manufactureReport = new ComponentManufactureReport();
                        manufactureReport.Name = component.Name;
                        manufactureReport.Process = ((IRecordValue)component.SecondaryProcess).Name;
                        manufactureReport.PercentageRemoved = component.RemovedPercentage;
                        manufactureReport.QuantityProcessed = mapping[component].Mass * component.Quantity * component.RemovedPercentage / (100 - component.RemovedPercentage);
                        manufactureReport.UnitProcessed = UnitConverter.Current.Convert(1, "kg").Item2;
                        manufactureReport.Energy = mapping[component].ProcessingEnergySecondaryProcess;
                        manufactureReport.CO2 = mapping[component].ProcessingCO2SecondaryProcess;
                        manufactureReport.Cost = mapping[component].ProcessingCostSecondaryProcess;
                        ComponentsManufacture.Add(manufactureReport);
                    }
                }
            }

            // Finishing processes belong to no component, so their energy and CO2 go straight into
            // the manufacturing totals. Their cost is added only with cost analysis and otherwise
            // stays 0.
            if (product.AdvancedAudit)
            {
                //finishing processes
                foreach (FinishingProcess process in product.Finishings)
                {
                    if (process.Process != null && !process.IsEmpty)
                    {
                        var manufactureReport = new ComponentManufactureReport();
                        manufactureReport.Name = process.Name;
                        manufactureReport.Process = ((IRecordValue)process.Process).Name;
                        manufactureReport.PercentageRemoved = 0;
                        manufactureReport.QuantityProcessed = UnitConverter.Current.Convert(process.Amount, process.Process.Unit).Item1;
                        // A process with no unit gets an empty label instead of a converted one.
                        manufactureReport.UnitProcessed = !String.IsNullOrEmpty(process.Process.Unit) ? UnitConverter.Current.Convert(1, process.Process.Unit).Item2 : "";
                        manufactureReport.Energy = UnitConverter.Current.Convert(process.ManufacturingEnergy * process.Amount, EcoUnits.EnergyUnit).Item1;
                        manufactureReport.CO2 = UnitConverter.Current.Convert(process.ManufacturingCarbon * process.Amount, EcoUnits.MassUnit).Item1;

                        ManufacturingEnergy += manufactureReport.Energy;
                        ManufacturingCO2 += manufactureReport.CO2;
                        if (product.IncludeCostAnalysis)
                        {
                            manufactureReport.Cost = UnitConverter.Current.ConvertUnitContainingCurrency(process.ManufacturingCost * process.Amount, EcoUnits.CostUnit, EcoUnits.CalculationCurrency).Item1;
                            ManufacturingCost += manufactureReport.Cost;
                        }

                        ComponentsManufacture.Add(manufactureReport);
                    }
                }
            }

            //for each transport create a transport report
            Transports = new List<TransportReport>();
            // Only transports that have a type and are not empty are reported; each is wrapped in
            // a TransportReport and added to the running totals.
            foreach (TransportReport report in product.Transports.Where(transport => transport.TransportType != null && !transport.IsEmpty).Select(transport => new TransportReport(transport)))
            {
                Transports.Add(report);

                TotalDistance += report.DistanceKm;
                TransportationEnergy += report.Energy;
                TransportationCO2 += report.CO2;
                TransportationCost += report.Cost;
            }

            UseReport = new UseReport(product);
            // Use totals add static and mobile use, but only the mobile parts are shared among
            // components below.
            UseEnergy = this.UseReport.StaticUseEnergy + (this.UseReport.MobileUseEnergy);
            UseCO2 = this.UseReport.StaticUseCO2 + (this.UseReport.MobileUseCO2);
            UseCost = this.UseReport.StaticUseCost + (this.UseReport.MobileUseCost);

            EOLFactorsReport = new EOLFactorsReport(product.EolConfiguration);

            //share transport and mobile use between components by mass
            foreach (ComponentReport report in Components)
            {
                report.TransportationEnergy = PerComponent(TransportationEnergy, report);
                report.TransportationCO2 = PerComponent(TransportationCO2, report);
                report.TransportationCost = PerComponent(TransportationCost, report);
                report.MobileUseEnergy = PerComponent(UseReport.MobileUseEnergy, report);
                report.MobileUseCO2 = PerComponent(UseReport.MobileUseCO2, report);
                report.MobileUseCost = PerComponent(UseReport.MobileUseCost, report);
            }

            // These grand totals leave out the end-of-life potential, so EOL percentages are
            // measured against the five other phases.
            var energy = ProductionEnergy + ManufacturingEnergy + TransportationEnergy + UseEnergy + DisposalEnergy;
            var co2 = ProductionCO2 + ManufacturingCO2 + TransportationCO2 + UseCO2 + DisposalCO2;
            var cost = ProductionCost + ManufacturingCost + TransportationCost + UseCost + DisposalCost;
            ProductionPhase = new LifecyclePhase(TranslationFramework.ProductDesignReport.LIFEPHASE_MATERIAL, ProductionEnergy, energy, ProductionCO2, co2, ProductionCost, cost);
            ManufacturingPhase = new LifecyclePhase(TranslationFramework.ProductDesignReport.LIFEPHASE_MANUFACTURE, ManufacturingEnergy, energy, ManufacturingCO2, co2, ManufacturingCost, cost);
            TransportationPhase = new LifecyclePhase(TranslationFramework.ProductDesignReport.LIFEPHASE_TRANSPORT, TransportationEnergy, energy, TransportationCO2, co2, TransportationCost, cost);
            UsePhase = new LifecyclePhase(TranslationFramework.ProductDesignReport.LIFEPHASE_USE, UseEnergy, energy, UseCO2, co2, UseCost, cost);
            DisposalPhase = new LifecyclePhase(TranslationFramework.ProductDesignReport.LIFEPHASE_DISPOSAL, DisposalEnergy, energy, DisposalCO2, co2, DisposalCost, cost);
            // Passing true marks each of the EOL phase's values with IsEndOfLife.
            EOLPhase = new LifecyclePhase(TranslationFramework.ProductDesignReport.LIFEPHASE_EOLPOTENTIAL, EOLPotentialEnergy, energy, EOLPotentialCO2, co2, EOLPotentialCost, cost, true);
        }

        /// <summary>
        /// Returns the component's share by mass. For example, 100 MJ of transport, a component of
        /// 2 kg × 3 and a 12 kg product give 100 × 6 / 12 = 50. A ProductMass of 0 is not guarded.
        /// </summary>
        private double PerComponent(double amount, ComponentReport component)
        {
            return amount * (component.Mass * component.Quantity) / ProductMass;
        }

        #region Properties

        public string Name { get; set; }
        public double PackageWidth { get; private set; }
        public double PackageHeight { get; private set; }
        public double PackageDepth { get; private set; }
        public bool AdvanceAudit { get; private set; }
        public string Notes { get; private set; }
        public double ProductLife { get; private set; }
        public double ProductMass { get; private set; }
        public double TotalDistance { get; private set; }
        /// <summary>
        /// Each access reads the embedded header bitmap again and returns a new byte array.
        /// </summary>
        public byte[] LogoImage
        {
            get
            {
                Stream stream = Assembly.GetAssembly(typeof(ProductReport)).GetManifestResourceStream("Melrezo.ProductDesign.Reporting.images.printheader.bmp");
                var buffer = new MemoryStream();
                stream.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
        public byte[] Image { get; private set;  }
        public IList<ComponentReport> Components { get; private set; }
        public IList<ComponentManufactureReport> ComponentsManufacture { get; private set; }
        public IList<TransportReport> Transports { get; private set; }
        /// <summary>
        /// Builds a new list on each call, in lifecycle order with the EOL phase last.
        /// </summary>
        public IList<LifecyclePhase> Phases
        {
            get
            {
                return new List<LifecyclePhase>
                           {
                               ProductionPhase,
                               ManufacturingPhase,
                               TransportationPhase,
                               UsePhase,
                               DisposalPhase,
                               EOLPhase
                           };
            }
        }
        public UseReport UseReport { get; private set; }
        public EOLFactorsReport EOLFactorsReport { get; private set; }

        /// <summary>
        /// Report containing information about any units.
        /// </summary>
        public UnitReport UnitReport { get; private set; }

        //Phases
        public LifecyclePhase ProductionPhase { get; private set; }
        public LifecyclePhase ManufacturingPhase { get; private set; }
        public LifecyclePhase TransportationPhase { get; private set; }
        public LifecyclePhase UsePhase { get; private set; }
        public LifecyclePhase DisposalPhase { get; private set; }
        public LifecyclePhase EOLPhase { get; private set; }

        //phase product
        public double ProductionEnergy { get; private set; }
        public double ManufacturingEnergy { get; private set; }
        public double TransportationEnergy { get; private set; }
        public double UseEnergy { get; private set; }
        public double DisposalEnergy { get; private set; }
        public double EOLPotentialEnergy { get; private set; }
        public double ProductionCO2 { get; private set; }
        public double ManufacturingCO2 { get; private set; }
        public double TransportationCO2 { get; private set; }
        public double UseCO2 { get; private set; }
        public double DisposalCO2 { get; private set; }
        public double EOLPotentialCO2 { get; private set; }
        public double ProductionCost { get; private set; }
        public double ManufacturingCost { get; private set; }
        public double TransportationCost { get; private set; }
        public double UseCost { get; private set; }
        public double DisposalCost { get; private set; }
        public double EOLPotentialCost { get; private set; }

        public string CountryOfManufacture { get; private set; }
        public string CountryOfUse { get; private set; }

        #endregion
    }
}
