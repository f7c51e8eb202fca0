/*
 * Tree node whose children are Optimize entries; adding a name that is already present returns the
 * existing child.
 */
using System.Collections.ObjectModel;

namespace Melrezo.CES.Windows.IndexFinder.Parameters
{
    public class LimitingConstraint : FunctionTypeParameter
    {
        public LimitingConstraint(string name) : base(name)
        {
        }

        public Collection<FunctionTypeParameter> Optimizing { get { return DependentParameters; } }

        public Optimize AddOptimize(string name)
        {
            return this.Add(new Optimize(name)) as Optimize;
        }
    }
}
