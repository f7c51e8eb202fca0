/*
 * Adds to a form property whether the reference record holds data.
 */
namespace Melrezo.CES
{
    public interface INearnessFormProperty : IFormProperty
    {
        bool ReferenceRecordHasData { get;}
    }
}
