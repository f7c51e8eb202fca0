using System.Linq;
using System.Runtime.Serialization;
using Melrezo.HybridBase;
using Melrezo.HybridSynthesizer;
using Melrezo.HybridSynthesizer.Models;
using Melrezo.HybridSynthesizer.Models.PartCost;
using Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.CreditForRecyclingWasteCalculator;
using Melrezo.HybridSynthesizer.Models.PartCost.SubCalculators.MaterialPlusWasteCostCalculator;
using Xunit;

namespace Melrezo.Tests
{
    /// <summary>
    /// The synthesizer models' own calculations. Under Mono a model can't be built by its
    /// constructor (its names are translated strings, which need PresentationFramework) and a
    /// SourceRecord input can't be loaded (its Color is a PresentationCore type), so these take the
    /// calculations that read plain inputs, on a model whose fields the test sets.
    /// </summary>
    public class SynthesizerTests
    {
        private static void AssertRange(double min, double max, DRange range)
        {
            Assert.Equal(min, range.MinValue, 9);
            Assert.Equal(max, range.MaxValue, 9);
        }

        /// <summary>
        /// 2 kg at 2-8 per kg: primary utilization 0.8 (the range maximum) means buying 2.5 kg, and
        /// a secondary utilization 0.5 on top of it 5 kg.
        /// </summary>
        [Fact]
        public void MaterialPlusWasteCostPaysForTheMaterialEachProcessLoses()
        {
            var price = new DRange(2, 8);
            var primaryUtilization = new DRange(0.5, 0.8);

            AssertRange(5, 20, new SingleProcessMaterialPlusWasteCostCalculator().Calculate(2, price, primaryUtilization));
            AssertRange(10, 40, new TwoProcessesMaterialPlusWasteCostCalculator().Calculate(2, price, primaryUtilization, 0.5));
        }

        /// <summary>
        /// With scrap valued at half the price: one process at 0.8 wastes 0.5 kg of a 2 kg part,
        /// credited 0.5 x 2-8 x 0.5; two processes (0.8, 0.5) waste 3 kg, unless the secondary waste
        /// is not recycled, when only the primary 0.5 kg counts.
        /// </summary>
        [Fact]
        public void RecyclingCreditValuesTheRecycledWaste()
        {
            var price = new DRange(2, 8);
            var primaryUtilization = new DRange(0.5, 0.8);
            var twoProcesses = new TwoProcessesCreditForRecyclingWasteCalculator();

            AssertRange(0.5, 2, new SingleProcessCreditForRecyclingWasteCalculator().Calculate(2, price, 0.5, primaryUtilization));
            AssertRange(3, 12, twoProcesses.Calculate(2, price, 0.5, primaryUtilization, 0.5, PartCostModel.WasteRecycled.Yes));
            AssertRange(0.5, 2, twoProcesses.Calculate(2, price, 0.5, primaryUtilization, 0.5, PartCostModel.WasteRecycled.No));
        }

        /// <summary>
        /// A variable whose setters skip the rule check: its rule messages are translated strings.
        /// </summary>
        private class UncheckedVariable : Variable
        {
            public UncheckedVariable(object model, string field)
                : base(model, model.GetType().GetField(field), new VariableAttribute(), null)
            {
            }

            protected override void ValidateProperty(string propertyName)
            {
            }
        }

        private class Sweeps
        {
            [RangeValues(Start = 1, End = 100, Number = 3)] public double Logarithmic;
            [RangeValues(Start = 0, End = 10, Number = 3, Logarithmic = false)] public double Linear;
            [Values(7, 2)] public double Listed;
        }

        /// <summary>
        /// A range sweep spaces its Number points geometrically (1, 10, 100) or evenly (0, 5, 10),
        /// writing each into the model's field as it goes; a list is swept as given.
        /// </summary>
        [Fact]
        public void VariableSweepsItsRangeOrList()
        {
            var model = new Sweeps();
            System.Func<string, Variable> variable = name => new UncheckedVariable(model, name);

            Assert.Equal(new[] { 1.0, 10, 100 }, variable("Logarithmic").ToArray());
            Assert.Equal(100, model.Logarithmic);
            Assert.Equal(new[] { 0.0, 5, 10 }, variable("Linear").ToArray());
            Assert.Equal(new[] { 7.0, 2 }, variable("Listed").ToArray());
        }

        private static DualLattice Lattice(double expansion1, double expansion2)
        {
            var model = (DualLattice)FormatterServices.GetUninitializedObject(typeof(DualLattice));
            model.L = 10;
            model.D1 = 1;
            model.D2 = 1;
            model.Material1 = new DualLattice.Material { Density = 1000, ThermalExpansion = expansion1 };
            model.Material2 = new DualLattice.Material { Density = 3000, ThermalExpansion = expansion2 };
            return model;
        }

        /// <summary>
        /// At no offset the struts are L/2 = 5 mm long with 0.785 mm^2 section, twelve of each
        /// material per 10 mm cell with the sqrt(3) factor: 12 x 7.854e-7 x 0.005 x 4000 x 1.732 /
        /// 1e-6 = 326.48 kg/m^3, and the lattice expands as material 1 alone.
        /// </summary>
        [Fact]
        public void DualLatticeAtNoOffsetFollowsItsStruts()
        {
            var model = Lattice(10, 1);
            model.theta = 0;

            Assert.Equal(326.4838856, model.Density(), 6);
            Assert.Equal(10, model.ThermalExpansion(), 8);
        }

        /// <summary>
        /// The optimum angle solves the expansion formula backwards: a target taken from the
        /// expansion at 20 degrees gives 20 degrees back, from either root of the quadratic (the
        /// second root is negative when material 1 expands more).
        /// </summary>
        [Fact]
        public void DualLatticeOptimumAngleReachesTheTargetExpansion()
        {
            foreach (var model in new[] { Lattice(10, 1), Lattice(1, 10) })
            {
                model.theta = 20;
                model.alphastar = model.ThermalExpansion();
                model.theta = 0;

                Assert.Equal(20, model.OpTheta(), 8);
            }
        }
    }
}
