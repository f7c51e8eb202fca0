/*
 * Checks the index-finder parameter tree, from free variable to fixed variable to limiting
 * constraint to optimize. Repeating an Add call with the same name returns the node already
 * present, and a name held by another kind of node gives null.
 */
using Melrezo.CES.Windows.IndexFinder.Parameters;
using Xunit;

namespace Melrezo.Tests
{
    public class IndexFinderTests
    {
        [Fact]
        public void PathFromFreeVariableToOptimizeKeepsOneNodePerName()
        {
            var free = new FreeVariable("Area");
            var constraint = free.AddFixedVariable("Length").AddLimitingConstraint("Stiffness");
            var optimize = constraint.AddOptimize("Mass");

            // Repeating the whole chain returns the same nodes, and the assertion below shows the
            // tree still has one node at each level.
            Assert.Same(constraint, free.AddFixedVariable("Length").AddLimitingConstraint("Stiffness"));
            Assert.Same(optimize, constraint.AddOptimize("Mass"));
            Assert.Same(optimize, Assert.Single(Assert.Single(Assert.Single(free.FixedVariables).DependentParameters).DependentParameters));
        }

        [Fact]
        public void NameTakenByAnotherKindOfNodeGivesNull()
        {
            var constraint = new LimitingConstraint("Strength");
            constraint.Add(new FixedVariable("Cost"));

            // "Cost" is already held by a FixedVariable under this constraint, so AddOptimize
            // returns null and leaves that node as the only entry in Optimizing.
            Assert.Null(constraint.AddOptimize("Cost"));
            Assert.IsType<FixedVariable>(Assert.Single(constraint.Optimizing));
        }
    }
}
