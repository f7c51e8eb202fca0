/*
 * Leaf of the parameter tree, holding cyclic and static objectives set after creation.
 */
namespace Melrezo.CES.Windows.IndexFinder.Parameters
{
    public class Optimize : FunctionTypeParameter
    {
        public Optimize(string name) : base(name)
        {
        }

        public Objective CyclicObjective { get; set; }

        public Objective StaticObjective { get; set; }
    }
}
