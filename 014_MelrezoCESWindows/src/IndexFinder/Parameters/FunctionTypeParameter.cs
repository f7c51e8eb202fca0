/*
 * Base node of the FreeVariable, FixedVariable, LimitingConstraint and Optimize tree: each node
 * has a name and a list of children, and Add keeps child names unique.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace Melrezo.CES.Windows.IndexFinder.Parameters
{
    public abstract class FunctionTypeParameter
    {
        private readonly string name;
        private readonly Collection<FunctionTypeParameter> dependentParameters;

        public FunctionTypeParameter(string name)
        {
            this.name = name;
            dependentParameters = new Collection<FunctionTypeParameter>();
        }

        public string Name
        {
            get { return name; }
        }

        public Collection<FunctionTypeParameter> DependentParameters
        {
            get { return dependentParameters; }
        }

        public FunctionTypeParameter Add(FunctionTypeParameter newParameter)
        {
            // Linear scan with exact, case-sensitive name equality; adding a second "Mass" leaves
            // the list unchanged and returns the first "Mass" node.
            var existingParameter = this.DependentParameters.FirstOrDefault(otherParam => newParameter.Name == otherParam.Name);

            if (existingParameter == null)
            {
                this.DependentParameters.Add(newParameter);
                return newParameter;
            }

            return existingParameter;
        }
    }
}
