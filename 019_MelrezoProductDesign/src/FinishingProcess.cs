using System.ComponentModel.DataAnnotations;
using System.Linq;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.ProductDesign.Memento;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Finishing process.
    /// </summary>
    public class FinishingProcess : DomainObject
    {
        /// <summary>
        /// Name and Process raise change notifications only when the value really changes; Amount
        /// raises one on every assignment.
        /// </summary>
        private string name;
        private IProcess process;
        private double amount;

        /// <summary>
        /// Gets or sets the product.
        /// </summary>
        public IProduct Product { get; set; }

        /// <summary>
        /// Gets or sets the name of the finish.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return name; }
            set
            {
                if (name == value)
                    return;
                name = value;

                RaisePropertyChanged(() => Name);
            }
        }

        /// <summary>
        /// Gets or sets the process.
        /// </summary>
        /// <value>The process.</value>
        [Required]
        public IProcess Process
        {
            get { return process; }
            set
            {
                if (process == value)
                    return;
                process = value;
                RaisePropertyChanged(() => Process);
            }
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        [Required]
        [Positive(true)]
        public double Amount
        {
            get { return amount; }
            set
            {
                amount = value;
                RaisePropertyChanged(() => Amount);
            }
        }

        /// <summary>
        /// Gets the pcf.
        /// </summary>
        public double Pcf
        {
            get
            {
                // Pcf is 0 outside advanced audit or when no process is set, and ManufacturingCost
                // inherits that.
                if (!Product.AdvancedAudit || Process == null)
                    return 0;

                // Pcf is the process conversion factor times the country's energy cost for the
                // process fuel and rate, e.g. 0.5 × 0.1 = 0.05.
                var energyConversionFactor = Process.EnergyConversionFactor.Value;
                // Requires Product and its ProductionCountry to be set; the fuel type, rate and
                // conversion factor must have values here or Value throws.
                var energyCost = Product.ProductionCountry.GetEnergyCost(Process.FuelType.Value, Process.FuelRate.Value);
                return energyConversionFactor * energyCost;
            }
        }

        /// <summary>
        /// Gets the manufacturing cost.
        /// </summary>
        public double ManufacturingCost
        {
            get
            {
                if (!Product.AdvancedAudit || Process == null)
                    return 0;
                var laborTime = Process.LaborTime.Value;
                var laborCost = Product.ProductionCountry.LaborCost;

                // Energy cost plus labour cost, e.g. 10 MJ × 0.05 + 2 × 15 = 30.5.
                return (ManufacturingEnergy * Pcf) + (laborTime * laborCost);
            }
        }
        
        /// <summary>
        /// Gets the manufacturing energy.
        /// </summary>
        public double ManufacturingEnergy
        {
            // Energy and carbon are reported even outside advanced audit, unlike Pcf and cost; a
            // missing value counts as 0.
            get { return Process == null ? 0 : Process.GetEnergy().GetValueOrDefault(0); }
        }

        /// <summary>
        /// Gets the manufacturing carbon.
        /// </summary>
        public double ManufacturingCarbon
        {
            get { return Process == null ? 0 : Process.GetCarbon().GetValueOrDefault(0); }
        }

        /// <summary>
        /// Is this process empty.
        /// </summary>
        /// <value><c>true</c> if this instance is empty; otherwise, <c>false</c>.</value>
        public bool IsEmpty
        {
            // A process with a name but zero amount still counts as empty, so the name is not
            // checked.
            get
            {
                // No need to check the name - just the amount.
                return Amount == 0;
            }
        }

        /// <summary>
        /// Creates the process memento.
        /// </summary>
        /// <returns></returns>
        public ProcessMemento CreateMemento()
        {
            // Only the process name is stored; an unset process is written as an empty string, not
            // null.
            var memento = new ProcessMemento
                              {
                                  Name = Name,
                                  Process = Process != null ? Process.Name : "",
                                  Amount = Amount
                              };
            return memento;
        }

        /// <summary>
        /// Sets the memento.
        /// </summary>
        /// <param name="memento">The memento.</param>
        public void SetMemento(ProcessMemento memento)
        {
            // Name may become null if there is a problem with the database such as a rename that
            // leads the system incorrectly to believe the name has changed fundamentally.
            Process = Product.FinishingProcesses.FirstOrDefault(p => p.Name == memento.Process);
            // Process is looked up by name among the product's finishing processes; if none
            // matches it becomes null while Amount and Name are still restored.
            Amount = memento.Amount;
            Name = memento.Name;
        }
    }
}
