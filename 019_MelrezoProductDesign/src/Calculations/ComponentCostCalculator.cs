/*
 * Computes two costs for a component. The first is a material-phase cost built from the
 * component's own factors. The second is Cp1, the sum of a tooling cost and an overhead cost from
 * two pluggable ICostCalculator<IComponent> instances. Each calculator is created on first read,
 * defaulting to ToolingCostCalculator and OverheadCostCalculator. A replacement can be set once,
 * and only before that first read; setting null or setting twice throws.
 */
using Melrezo.ProductDesign.Calculations;

namespace Melrezo.ProductDesign.Calculations
{
    public class ComponentCostCalculator
    {
        private ICostCalculator<IComponent> _toolingCostCalculator;
        private ICostCalculator<IComponent> _overheadCostCalculator;

        /// <summary>
        /// Mass times a per-kg figure. Example: MassInKg 2, Cgrade 3, Mcf 1.1, fp 1, Mcfw 1.2 and
        /// fsm 0.5 give 3.3 minus 0.2 × 3 × 0.5, which is 3.0 per kg and 6.0 in total. When Mcfw
        /// equals fp, the subtracted term is zero.
        /// </summary>
        public double MaterialPhaseCost(IComponent c)
        {
            return c.MassInKg * ((c.Cgrade * c.Mcf / c.fp) - ((c.Mcfw / c.fp - 1.0) * c.Cgrade * c.fsm));
        }

        public double Cp1(IComponent component)
        {
            // Returns early because both sub-calculators divide a per-meter rate or tool life by
            // LengthInMeter for continuous processes.
            if (component.Process.Type == ProcessType.Continuous && component.LengthInMeter == 0)
            {
                return 0;
            }
            return  ToolingCostCalculator.Calculate(component) + OverheadCostCalculator.Calculate(component);
        }

        public ICostCalculator<IComponent> ToolingCostCalculator
        {
            get
            {
                if (_toolingCostCalculator == null)
                {
                    ToolingCostCalculator = new ToolingCostCalculator();
                }
                return _toolingCostCalculator;
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("value");
                }

                if (_toolingCostCalculator != null)
                {
                    throw new System.InvalidOperationException();
                }

                _toolingCostCalculator = value;
            }
        }

        public ICostCalculator<IComponent> OverheadCostCalculator
        {
            get
            {
                if (_overheadCostCalculator == null)
                {
                    OverheadCostCalculator = new OverheadCostCalculator();
                }
                return _overheadCostCalculator;
            }

            set
            {
                if (value == null)
                {
                    throw new System.ArgumentNullException("value");
                }

                if (_overheadCostCalculator != null)
                {
                    throw new System.InvalidOperationException();
                }

                _overheadCostCalculator = value;
            }
        }
    }
}
