/*
 * A tree node whose children are limiting constraints; adding one whose name is already present
 * returns the existing child instead of a new one.
 */
using System.Collections.ObjectModel;

namespace Melrezo.CES.Windows.IndexFinder.Parameters
{
    public class FixedVariable : FunctionTypeParameter
    {
        public FixedVariable(string name) : base(name)
        {
        }

        public Collection<FunctionTypeParameter> LimitingConstraints { get { return DependentParameters; } }

        public LimitingConstraint AddLimitingConstraint(string name)
        {
            return this.Add(new LimitingConstraint(name)) as LimitingConstraint;
        }
    }
}
