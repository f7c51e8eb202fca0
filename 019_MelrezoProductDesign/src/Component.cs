/*
 * Models one product line item and derives its energy, carbon and cost for the material,
 * manufacturing and disposal phases. The inputs (quantity, mass, length, material, grade,
 * processes, end-of-life option, removed percentage, recovery ratio) raise change notifications
 * through the DomainObject base. Every other figure is computed on read from those inputs, the
 * owning Product's flags and EolConfiguration, and the material's own values. Setting Material
 * trims the process, grade and end-of-life choices to what the Available lists allow. Product must
 * be assigned first, since most getters and SetMemento dereference it. CreateMemento and
 * SetMemento save and rebuild the inputs by identity and name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.ProductDesign.Calculations;
using Melrezo.ProductDesign.Data;
using Melrezo.ProductDesign.Memento;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign
{
    public class Component : DomainObject, IComponent
    {
        /// <summary>
        /// Each component holds one instance of each grade. AvailableGrades hands out these same
        /// objects, so identity checks such as MaterialGrade == percentageGrade work.
        /// </summary>
        private readonly VirginGrade virginGrade = new VirginGrade();
        private readonly StandardGrade standardGrade = new StandardGrade();
        private readonly PercentageGrade percentageGrade = new PercentageGrade();

        private int quantity;
        private string name;
        private IMaterialGrade materialGrade;
        private IProcess process;
        private IProcess secondaryProcess;
        private EndOfLifeOptions eolOption;
        private double _lengthInMeter;
        private double _massInKg;
        private double _removedPercentage;
        /// <summary>
        /// Starts at 100, meaning full recovery, which is what CreateMemento writes when
        /// AdvancedAudit is off.
        /// </summary>
        private double _RecoveryRatio = 100;
        private IMaterial material;
        /// <summary>
        /// Created on the first read of CostCalculator and fixed after that; see that property.
        /// </summary>
        private ComponentCostCalculator _costCalculator;

        /// <summary>
        /// The Product this component belongs to
        /// </summary>
        public IProduct Product { get; set; }

        [Positive(allowZero: true)]
        public int Quantity
        {
            get{ return quantity;} 
            set
            {
                if (quantity == value) { return; }
                quantity = value;
                RaisePropertyChanged(() => Quantity);
            }
        }

        public string Name
        {
            get { return name; }
            set
            {
                if (name == value) { return; }
                name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        public IMaterialGrade MaterialGrade
        {
            get { return materialGrade; }
            set
            {
                // Unlike the other setters this one has no equality short-circuit, so it always
                // raises notifications. It also notifies AvailableGrades, because the Percentage
                // entry there depends on the current grade.
                materialGrade = value;
                // Pushes the grade choice into the material's recycled-content fraction. Virgin or
                // null gives 0, Standard gives RecycleFraction/100, and Percentage gives its
                // percentage/100, so 30 becomes 0.3.
                if (Material != null)
                {
                    if (MaterialGrade == null)
                    {
                        Material.RecycledContent = 0;
                    }
                    else if (MaterialGrade.MaterialGrade == MaterialGrades.Virgin)
                    {
                        Material.RecycledContent = 0;
                    }
                    else if (MaterialGrade.MaterialGrade == MaterialGrades.Standard)
                    {
                        Material.RecycledContent = Material.RecycleFraction / 100;
                    }
                    else if (MaterialGrade.MaterialGrade == MaterialGrades.Percentage)
                    {
                        Material.RecycledContent = ((PercentageGrade)MaterialGrade).Percentage / 100;
                    }
                }
                RaisePropertyChanged(() => MaterialGrade);
                RaisePropertyChanged(() => AvailableGrades);
            }
        }

        public IProcess Process
        {
            get { return process ; }
            set
            {
                if (process == value) { return; }
                process  = value;
                RaisePropertyChanged(() => Process);
            }
        }

        public IProcess SecondaryProcess
        {
            get { return secondaryProcess; }
            set
            {
                if (secondaryProcess == value) { return; }
                secondaryProcess = value;
                RaisePropertyChanged(() => SecondaryProcess);
            }
        }

        public EndOfLifeOptions EolOption
        {
            get { return eolOption; }
            set
            {
                if (eolOption == value) { return; }
                eolOption = value;
                RaisePropertyChanged(() => EolOption);
            }
        }

        [Positive(allowZero: true)]
        public double LengthInMeter
        {
            get
            {
                // The stored length is reported only when cost analysis is on and the primary
                // process is not Discrete. Otherwise 0 is returned, though the stored value is
                // kept. CreateMemento reads through this getter, so a hidden length is saved as 0.
                if (Product.IncludeCostAnalysis && Process != null &&Process.Type != ProcessType.Discrete)
                {
                    return _lengthInMeter;
                }
                return 0;
            }
            set
            {
                if (_lengthInMeter == value) { return; }
                _lengthInMeter = value;
                RaisePropertyChanged(() => LengthInMeter);
            }
        }

        [Positive(allowZero: true)]
        public double MassInKg
        {
            get { return _massInKg; }
            set
            {
                if (_massInKg == value) { return; }
                _massInKg = value;
                RaisePropertyChanged(() => MassInKg);
            }
        }

        public double PrimaryProcessedMassInKg
        {
            // Mass scaled up by Mcf to include removed material; for example, 2 kg at Mcf 1.25
            // gives 2.5 kg.
            get { return MassInKg*Mcf; }
        }

        public bool IsEmpty
        {
            get { return MassInKg == 0; }
        }

        /// <summary>
        /// Kept below 100 because Mcf divides by 1 - RemovedPercentage/100, which would be zero at
        /// 100.
        /// </summary>
        [Range(0, 99.9, allowZero: true)]
        public double RemovedPercentage
        {
            get { return _removedPercentage; }
            set
            {
                // Stored rounded to one decimal, so 12.34 becomes 12.3. There is no equality
                // check, so every set raises a notification.
                _removedPercentage = Math.Round(value, 1);
                RaisePropertyChanged(() => RemovedPercentage);
            }
        }

        [Range(0, 100, allowZero: true)]
        public double RecoveryRatio
        {
            get { return _RecoveryRatio; }
            set
            {
                _RecoveryRatio = Math.Round(value, 1);
                RaisePropertyChanged(() => RecoveryRatio);
            }
        }

        public IMaterial Material
        {
            get{ return material;} 
            set
            {
                // True when the component had no material before; in that case the end-of-life
                // option is reset below even if it is still available.
                bool wasAMaterial = material == null;
                material = value;
                // Fields are written directly, so no per-property notifications or MaterialGrade
                // side effects fire here. Processes that are not valid for the new material are
                // cleared to null.
                if (!AvailablePrimaryProcesses.Contains(Process))
                {
                    process = null;   
                }
                if (!AvailableSecondaryProcesses.Contains(SecondaryProcess))
                {
                    secondaryProcess = null;
                }
                if (!AvailableGrades.Contains(MaterialGrade))
                {
                    materialGrade = material == null? null : virginGrade;
                    // default to Virgin for materials because then the recycle property is none null.
                }
                if (!AvailableEolOptions.Contains(EolOption) || wasAMaterial)
                {
                    // Falls back to the first option the material offers, or to None when there is
                    // no material.
                    eolOption = AvailableEolOptions.FirstOrDefault();
                }
 
                // we've just set materialgrade so don't re-do this to avoid accidental wiping of recyclecontent
                RaisePropertyChanged("");
            }
        }

        public Component()
        {
            Quantity = 1;
            //by default the component end of life option is None as every material can not be recycled
            EolOption = EndOfLifeOptions.None;
        }

        public ComponentCostCalculator CostCalculator
        {
            get
            {
                // Lazily creates a default calculator by going through the setter.
                if (_costCalculator == null)
                {
                    CostCalculator = new ComponentCostCalculator();
                }               
                return _costCalculator;
            }
            set {
                // Accepts only a non-null value, and only once: a second assignment throws
                // InvalidOperationException. A custom calculator therefore has to be set before
                // anything reads this property.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                if (_costCalculator != null)
                {
                    throw new InvalidOperationException();   
                }
                _costCalculator = value;  
            }
        }


        public PercentageGrade PercentageGrade
        {
            get { return percentageGrade; }
        }

        public bool Recyclable
        {
            get { return material != null && material.Recyclable; }
        }

        public IList<IMaterialGrade> AvailableGrades
        {
            get
            {
                // Virgin is offered for any material. Standard is offered only for recyclable
                // materials whose class counts recycled content in the standard grade and whose
                // RecycleFraction is above 0. Percentage appears only while it is already the
                // selected grade.
                List<IMaterialGrade> grades = new List<IMaterialGrade>();
                if (material != null)
                {
                    grades.Add(virginGrade);
                    if (Recyclable)
                    {
                        if (material.Class.StandardGradeIncludesRecycledContent() && material.RecycleFraction>0)
                        {
                            grades.Add(standardGrade);
                        }
                        if (MaterialGrade == percentageGrade)
                        {
                            grades.Add(percentageGrade);
                        }
                    }
                }
                return grades;
            }
        }

        public IList<Process> AvailablePrimaryProcesses
        {
            get
            {
                // Only BomMaterial instances get processes. A primary process from the Product
                // qualifies when it has both an energy and a carbon value for this material.
                List<Process> available = new List<Process>();
                BomMaterial bomMaterial = material as BomMaterial;
                if (bomMaterial != null)
                {
                    foreach (Process process in Product.PrimaryProcesses)
                    {
                        double? energy = process.GetEnergy(bomMaterial);
                        double? carbon = process.GetCarbon(bomMaterial);
                        if (energy.HasValue && carbon.HasValue)
                        {
                            available.Add(process);
                        }
                    }
                }
                return available;
            }
        }

        public IList<Process> AvailableSecondaryProcesses
        {
            get
            {
                List<Process> available = new List<Process>();
                BomMaterial bomMaterial = material as BomMaterial;
                if (bomMaterial != null)
                {
                    foreach (Process  process in Product.SecondaryProcesses)
                    {
                        // Electrical components skip every secondary process, so they always get
                        // an empty list.
                        if (material.Class == MaterialClass.ElectricalComponents) { continue; }

                        double? energy = process.GetEnergy((BomMaterial)material);
                        double? carbon = process.GetCarbon((BomMaterial)material);
                        if (energy.HasValue && carbon.HasValue)
                        {
                            available.Add(process);
                        }
                    }
                }
                return available;
            }
        }

        public IList<EndOfLifeOptions> AvailableEolOptions
        {
            get
            {
                if (material != null)
                {
                    return material.AvailableEolOptions;
                }
                // With no material the only option is None.
                return new List<EndOfLifeOptions>{EndOfLifeOptions.None};
            }
        }

        protected override void AddRules()
        {
            // Validation fails only when the percentage grade is selected and its percentage lies
            // outside 0 to 100.
            base.DomainRules.AddRule(new DomainRule("MaterialGrade", TranslationFramework.ProductDesign.RULE_PERCENTAGEBETWEEN0AND100,
                () => MaterialGrade != PercentageGrade || (PercentageGrade.Percentage >= 0 && PercentageGrade.Percentage <=100) ));
        }

        public double fsm
        {
            // Reads the material without a null check, so a material must be assigned.
            get { return material.ScrapCostFactor; }
        }

        public double fp
        {
            get
            {
                // Uses the upper bound of the primary process's material utilization fraction, or
                // 1 when there is no process or no fraction.
                if ((process != null) && (process.MaterialUtilizationFraction != null))
                {
                    return process.MaterialUtilizationFraction.Value.MaxValue;
                }
                return 1;
            }
        }

        public double Mcf
        {
            get
            {
                // Returns 1 / (1 - RemovedPercentage/100) under AdvancedAudit, else 1; with 20
                // removed this is 1 / 0.8 = 1.25.
                return 1/
                       (1 - (Product.AdvancedAudit ? RemovedPercentage : 0)/
                        100);
            }
        }

        public double Wf
        {
            // The removed share relative to the finished mass: 0.25 for Mcf 1.25, and 0 when
            // AdvancedAudit is off.
            get { return Mcf - 1; }
        }

        public double Mcfw
        {
            // Mcf for recyclable materials and 0 otherwise; needs a material.
            get { return material.Recyclable ? Mcf : 0; }
        }

        private double Cp1
        {
            get
            {
                // Zero without cost analysis or a primary process; otherwise the cost calculator
                // computes it from this component.
                if(!Product.IncludeCostAnalysis || Process ==null)
                {
                    return 0;
                }
                return CostCalculator.Cp1(this);
            }
        }

        private double Cp2
        {
            get
            {
                if (!Product.IncludeCostAnalysis || SecondaryProcess==null)
                {
                    return 0;
                }              
                else
                {
                    // Costs secondary processing of the removed mass as (MassInKg × Wf) × (Hp2 ×
                    // Pcf + laborTime × laborCost). For 2 kg, Wf 0.25, Hp2 10, Pcf 0.1, labor time
                    // 0.5 and labor cost 20, this gives 0.5 × (1 + 10) = 5.5. A missing labor time
                    // counts as 0.
                    double laborCost = Product.ProductionCountry.LaborCost;
                    double laborTime;
                     laborTime = (SecondaryProcess.LaborTime!= null) ? SecondaryProcess.LaborTime.Value : 0; 
                    
                    return (MassInKg*Wf)*((Hp2*Pcf) + (laborTime*laborCost));
                }
            }
        }

        public double Pcf
        {
            get
            {
                double energyConversionFactor;
                // Multiplies the energy conversion factor (0 if unset) by the production country's
                // energy cost for the secondary process's fuel type and rate. FuelType and
                // FuelRate are read with .Value, so both must be set. Cp2 calls this only when a
                // secondary process exists.
                energyConversionFactor = (SecondaryProcess.EnergyConversionFactor != null) ? SecondaryProcess.EnergyConversionFactor.Value : 0;
                double energyCost = Product.ProductionCountry.GetEnergyCost(SecondaryProcess.FuelType.Value, SecondaryProcess.FuelRate.Value);
                return energyConversionFactor*energyCost;
            }
        }

        public double Hgrade
        {
            // Material-derived figures read as 0 when there is no material.
            get { return (Material != null) ? Material.Hgrade : 0; }
        }

        public double CO2grade
        {
            get { return (Material != null) ? Material.CO2grade : 0; }
        }

        public double Cgrade
        {
            get { return (Material != null) ? Material.Cgrade : 0; }
        }

        public double Hrc
        {
            get{ return (Material != null) ? Material.Hrc : 0; }
        }

        public double CO2rc
        {
            get { return (Material != null) ? Material.CO2rc : 0; }
        }

        public double Hc
        {
            // End-of-life collection figure taken from the product configuration; it does not
            // depend on the material.
            get { return Product.EolConfiguration.EolCollectionCost; }
        }

        public double CO2c
        {
            get { return Product.EolConfiguration.EolCO2Factor*Hc; }
        }

        public double Hps
        {
            get
            {
                // Primary sorting applies to Combust and Downcycle, and secondary sorting (Hss)
                // only to Recycle, so at most one of the two is non-zero.
                var needsSorting = (EolOption == EndOfLifeOptions.Combust || EolOption == EndOfLifeOptions.Downcycle);
                return needsSorting ? Product.EolConfiguration.EolPrimarySortingCost : 0;
            }
        }

        public double Hss
        {
            get
            {
                var needsSorting = (EolOption == EndOfLifeOptions.Recycle);
                return needsSorting ? Product.EolConfiguration.EolSecondarySortingCost : 0;
            }
        }

        public double Hwaste
        {
            get { return (Material != null) ? Material.Hwaste : 0; }
        }

        public double CO2waste
        {
            get
            {
                // Chooses the end-of-life carbon term in order. Recyclable materials with
                // recycling carbon use CO2rc - CO2grade. Otherwise metals and thermoplastics scale
                // that difference by their downcycle factor. Anything else gets minus the
                // comminution factor times the CO2 factor.
                if(Material == null) { return 0; }
                if (Recyclable && Material.RecyclingCarbon != null)
                {
                    return CO2rc - CO2grade;
                }
                if (DowncycleFactor != null)
                {
                    return DowncycleFactor.Value*(CO2rc - CO2grade);
                }
                return -Product.EolConfiguration.EolComminutionFactor*Product.EolConfiguration.EolCO2Factor;
            }
        }

        internal double? DowncycleFactor
        {
            get
            {
                // Null for materials that are neither metal nor thermoplastic, which sends
                // CO2waste to its last branch.
                if (Material == null) { return null; }
                if (Material.Class.IsMetal())
                {
                    return Product.EolConfiguration.EolDonwcycleFactorMetals;
                }
                if (Material.Class.IsThermoplastic())
                {
                    return Product.EolConfiguration.EolDonwcycleFactorThermoPlastics;
                }
                return null;
            }
        }

        public double Hp1
        {
            get
            {
                // Zero without a material or primary process. Otherwise the material is cast to
                // BomMaterial, and a process with no energy value for it throws
                // ApplicationException naming both.
                if (Material == null || Process == null) { return 0; }
                double? energy = Process.GetEnergy((BomMaterial) Material);
                if(energy==null)
                {
                    throw new ApplicationException(string.Format("Material {0} does not have a processing energy value for {1} process", Material.Name, Process.DisplayName ));
                }
                return energy.Value;
            }
        }

        public double CO2p1
        {
            get 
            {
                // Same rules as Hp1, applied to the carbon value.
                if (Material == null || Process == null) { return 0; }
                double? carbon = Process.GetCarbon((BomMaterial) Material);
                if (carbon == null)
                {
                    throw new ApplicationException(string.Format("Material {0} does not have a processing carbon value for {1} process", Material.Name, Process.DisplayName));
                }
                return carbon.Value;
            }
        }

        public double Hp2
        {
            get
            {
                // Secondary processing counts only under AdvancedAudit; otherwise this is 0 even
                // when a secondary process is set.
                if (Material == null || SecondaryProcess == null || !Product.AdvancedAudit) { return 0; }
                double? energy = SecondaryProcess.GetEnergy((BomMaterial)Material);
                if (energy == null)
                {
                    throw new ApplicationException(string.Format("Material {0} does not have a processing energy value for {1} process", Material.Name, SecondaryProcess.DisplayName));
                }
                return energy.Value;
            }
        }

        public double CO2p2
        {
            get
            {
                if (Material == null || SecondaryProcess == null || !Product.AdvancedAudit) { return 0; }
                double? carbon = SecondaryProcess.GetCarbon((BomMaterial)Material);
                if (carbon == null)
                {
                    throw new ApplicationException(string.Format("Material {0} does not have a processing carbon value for {1} process", Material.Name, SecondaryProcess.DisplayName));
                }
                return carbon.Value;
            }
        }

        public double ManufacturingPhaseEnergyPrimaryProcess
        {
            // Per-kg figure scaled by Mcf but not by MassInKg, unlike ManufacturingPhaseEnergy and
            // ManufacturingPhaseCarbon.
            get {return Hp1*Mcf;}
        }

        public double ManufacturingPhaseCarbonPrimaryProcess
        {
            get {return CO2p1*Mcf;}
        }

        public double ManufacturingPhaseCostPrimaryProcess
        {
            // Zero unless cost analysis is on and a primary process is set.
            get { return Cp1; }
        }

        public double ManufacturingPhaseCostSecondaryProcess
        {
            get { return Cp2; }
        }

        public double ManufacturingPhaseEnergySecondaryProcess
        {
            // Secondary figures apply only to the removed share, so they are 0 whenever Wf is 0.
            get { return Hp2*Wf; }
        }

        public double ManufacturingPhaseCarbonSecondaryProcess
        {
            get { return CO2p2*Wf; }
        }

        public double MaterialPhaseEnergy
        {
            get 
            {
                // The local Wf equals the Wf property. Grade energy covers the whole processed
                // mass, while collection and waste cover only the removed share. For 2 kg, Hgrade
                // 50, Mcf 1.25, Hc 1 and Hwaste 4: 2 × (62.5 + 0.25 + 1) = 127.5.
                double Wf = (Mcf - 1);
                return MassInKg * (Hgrade * Mcf + Hc * Wf + Hwaste * Wf);
            
            }
        }

        public double MaterialPhaseCarbon
        {
            get
            {
                // Same shape as MaterialPhaseEnergy with carbon figures; a negative CO2waste
                // lowers the total.
                double Wf = (Mcf - 1);
                return MassInKg * (CO2grade * Mcf + CO2c * Wf + CO2waste * Wf);
            }
        }

        public double ManufacturingPhaseEnergy
        {
            get
            {
                double Wf = (Mcf-1);
                // Primary processing applies to the whole processed mass, secondary processing
                // only to the removed share.
                return MassInKg*(Hp1*Mcf + Hp2*Wf);
            }
        }

        public double MaterialPhaseCost
        {
            // Delegated to the cost calculator only when the product includes cost analysis.
            get { return Product.IncludeCostAnalysis ? CostCalculator.MaterialPhaseCost(this) : 0; }
        }

        public double ManufacturingPhaseCost
        {
            get { return Product.IncludeCostAnalysis ? ManufacturingPhaseCostPrimaryProcess + ManufacturingPhaseCostSecondaryProcess : 0; }
        }

        public double ManufacturingPhaseCarbon
        {
            get
            {
                double Wf = (Mcf - 1);
                return MassInKg * (CO2p1 * Mcf + CO2p2 * Wf);
            }
        }

        public double DisposalPhaseEnergy
        {
            get 
            { 
                // No energy for option None. The recovered share r pays collection plus sorting
                // and the rest pays only collection, which is Hc + (Hps + Hss) × r. Here r is
                // RecoveryRatio/100 under AdvancedAudit, else 1. For Recycle with Hc 1, Hss 3 and
                // RecoveryRatio 80: 4 × 0.8 + 1 × 0.2 = 3.4.
                if(EolOption == EndOfLifeOptions.None ) { return 0; }
                double rReff = Product.AdvancedAudit ? (RecoveryRatio/100) : 1;
                return ((Hc + Hps + Hss) * rReff + Hc * (1 - rReff));
            }
        }

        public double DisposalPhaseCarbon
        {
            get
            {
                // Derived from disposal energy through the configured CO2 factor, so it is 0
                // whenever the option is None.
                return Product.EolConfiguration.EolCO2Factor*DisposalPhaseEnergy;
            }
        }

        public double DisposalPhaseCost
        {
            // Only collection is costed; the sorting figures are not part of this cost.
            get { return !Product.IncludeCostAnalysis ? 0 : Product.EolConfiguration.EolCostConversionFactorForCollection * Hc; }
        }

        public ComponentMemento CreateMemento()
        {
            // Stores inputs by value and references by identity or name, so SetMemento can rebuild
            // them against current data.
            ComponentMemento memento = new ComponentMemento();
            memento.Name = name;
            if(Material != null)
            {
                memento.MaterialIdentity = Material.Identity;
                memento.MaterialGRUID = Material.UniqueIdentity;
            }
            else
            {
                // An identity of -1 and an empty GRUID record a component without a material.
                memento.MaterialIdentity = -1;
                memento.MaterialGRUID = "";
            }
            if(Process != null)
            {
                memento.ProcessName = Process.Name;
            }
            // The secondary process, removed percentage and recovery ratio are kept only under
            // AdvancedAudit. Otherwise none, 0 and 100 are written.
            if(Product.AdvancedAudit)
            {
                if(SecondaryProcess != null)
                {
                    memento.SecondaryProcessName = SecondaryProcess.Name;
                }
            }
            if (MaterialGrade != null )
            {
                memento.GradeName = MaterialGrade.MaterialGrade.ToString();
                // The percentage grade's value is stored whenever any grade is set, even when
                // another grade is selected.
                memento.RecycledPercentage = PercentageGrade.Percentage;
            }
            memento.EolName = EolOption.ToString();
            memento.Mass = MassInKg;
            memento.Quantity = Quantity;
            // Goes through the LengthInMeter getter, so 0 is stored when the length does not
            // apply.
            memento.Length = LengthInMeter;
            memento.RemovedPercentage = Product.AdvancedAudit ? RemovedPercentage : 0.00;
            memento.RecoveryRatio = Product.AdvancedAudit ? RecoveryRatio : 100.0;
            return memento;
        }

        public void SetMemento(ComponentMemento memento, IBomMaterialFactory materialFactory)
        {
            // Product must already be set: the material factory receives it, and the process and
            // grade lookups read it.
            Quantity = 1;
            Name = memento.Name;
            MassInKg = memento.Mass;
            LengthInMeter = memento.Length;
            RemovedPercentage = memento.RemovedPercentage;
            RecoveryRatio = memento.RecoveryRatio;
            Quantity = memento.Quantity;
            // Assigned to the field, which bypasses the Material setter's trimming. The lookups
            // below pick processes by name from the available lists, yielding null for names no
            // longer offered.
            material = materialFactory.CreateMaterial(Product, memento);
            if (material != null)
            {
                process = AvailablePrimaryProcesses.Where(p => p.Name == memento.ProcessName).FirstOrDefault();
                secondaryProcess = AvailableSecondaryProcesses.Where(p => p.Name == memento.SecondaryProcessName).FirstOrDefault();

                // Selecting the percentage grade first adds it to AvailableGrades, so a saved
                // Percentage grade can be found by name. If the saved name matches no available
                // grade, Virgin is used.
                percentageGrade.Percentage = memento.RecycledPercentage;
                MaterialGrade = percentageGrade;
                MaterialGrade = AvailableGrades.Where(grade => grade.MaterialGrade.ToString() == memento.GradeName).FirstOrDefault();
                if (MaterialGrade == null)
                {
                    MaterialGrade = virginGrade;
                }
                
            }
            EndOfLifeOptions eolOption;
            // An unparsable or no longer available option falls back to the first available one.
            if (Enum.TryParse(memento.EolName, out eolOption) && AvailableEolOptions.Contains(eolOption))
            {
                EolOption = eolOption;
            }
            else
            {
                EolOption = AvailableEolOptions.FirstOrDefault();
            }

        }


    }
}
