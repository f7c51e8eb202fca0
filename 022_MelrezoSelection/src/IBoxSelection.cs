/*
 * A box selection: an enabled flag plus X and Y ranges.
 */
using Melrezo.Compatibility;

namespace Melrezo.Selection
{
    public interface IBoxSelection
    {
        bool IsEnabled { get; set; }
        DRange XRange { get; set; }
        DRange YRange { get; set; }
    }
}
