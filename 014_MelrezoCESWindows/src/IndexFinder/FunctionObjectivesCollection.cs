/*
 * Keeps a registry of function types, each with a group, a loading, a description, an image and
 * its own list of free variables. AddFunctionType is a find-or-create keyed on the pair of group
 * and loading, so callers get back one shared FunctionType per pair. Free variables are then added
 * to that type through AddFreeVariable, which in turn finds or creates by name. Both collections
 * only grow; nothing here removes entries.
 */
#region

using System.Collections.ObjectModel;
using System.Linq;
using System.Drawing;
using System.Windows.Media.Imaging;
using Melrezo.CES.Windows.IndexFinder.Parameters;
using Melrezo.PresentationFramework;

#endregion

namespace Melrezo.CES.Windows.IndexFinder
{
    public class FunctionObjectivesCollection
    {
        private readonly Collection<FunctionType> functionTypes;

        public FunctionObjectivesCollection()
        {
            functionTypes = new Collection<FunctionType>();
        }

        /// <summary>
        /// Scans linearly for a type with the same group and loading, compared with ordinal string
        /// equality; when one is found it is returned as is, and the identity, bitmap and
        /// description passed in are ignored. Only a new pair creates and stores a FunctionType.
        /// </summary>
        public FunctionType AddFunctionType(int identity, string group, string loading, Bitmap bitmap, string description)
        {
            foreach (FunctionType otherFunctionType in functionTypes)
            {
                if (otherFunctionType.Group == group && otherFunctionType.Loading == loading)
                {
                    return otherFunctionType;
                }
            }

            var functionType = new FunctionType(identity, group, loading, bitmap, description);
            functionTypes.Add(functionType);

            return functionType;
        }

        public Collection<FunctionType> FunctionTypes { get { return functionTypes; } }
    }

    public class FunctionType
    {
        private readonly int identity;
        private readonly string group;
        private readonly string loading;
        private readonly BitmapSource image;
        private readonly string description;
        private readonly Collection<FunctionTypeParameter> freeVariables;

        public FunctionType(int identity, string group, string loading, Bitmap bitmap, string description)
        {
            this.identity = identity;
            this.group = group;
            this.loading = loading;
            // The Bitmap is converted into a BitmapSource once, here; only the converted image is
            // kept.
            image = ImageSourceBuilder.Build(bitmap);
            this.description = description;
            freeVariables = new Collection<FunctionTypeParameter>();
        }

        public int Identity
        {
            get { return identity; }
        }

        public string Group
        {
            get { return group; }
        }

        public string Loading
        {
            get { return loading; }
        }

        public BitmapSource Image
        {
            get { return image; }
        }

        public string Description
        {
            get { return description; }
        }

        public Collection<FunctionTypeParameter> FreeVariables
        {
            get { return freeVariables; }
        }

        /// <summary>
        /// Equality and hashing use identity alone, which is a different key from the
        /// group-and-loading pair AddFunctionType matches on.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is FunctionType && identity == ((FunctionType)other).identity;
        }

        public override int GetHashCode()
        {
            return identity.GetHashCode();
        }

        public FreeVariable AddFreeVariable(string name)
        {
            // Looks for a parameter with the same name; if the match is not a FreeVariable, the
            // as-cast yields null and a new FreeVariable with that name is added alongside it.
            var freeVariable = FreeVariables.FirstOrDefault(otherVariable => name == otherVariable.Name)
                as FreeVariable;

            if (freeVariable == null)
            {
                freeVariable = new FreeVariable(name);
                FreeVariables.Add(freeVariable);
            }

            return freeVariable;
        }
    }
}
