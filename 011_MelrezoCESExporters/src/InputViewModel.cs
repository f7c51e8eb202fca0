using Melrezo.Framework;

namespace Melrezo.CES.Exporters
{
    /// <summary>
    /// The base of the view models of an exporter's user inputs. Each one writes its value into
    /// the records' user data and is valid while its annotations find no error.
    /// </summary>
    public abstract class InputViewModel : DomainObject
    {
        public bool IsValid
        {
            get { return !HasErrors; }
        }
    }
}
