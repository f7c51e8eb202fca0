/*
 * Top tree node whose children are fixed variables; adding a fixed variable with a name already
 * present returns the existing child.
 */
using System.Collections.ObjectModel;

namespace Melrezo.CES.Windows.IndexFinder.Parameters
{
    public class FreeVariable : FunctionTypeParameter
    {
        public FreeVariable(string name) : base(name)
        {
        }

        public Collection<FunctionTypeParameter> FixedVariables { get { return DependentParameters; } }

        public FixedVariable AddFixedVariable(string name)
        {
            return Add(new FixedVariable(name)) as FixedVariable;
        }
    }
}
