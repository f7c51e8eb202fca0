/*
 * Header text and sort order used to group and arrange records and variables.
 */
namespace Melrezo.HybridSynthesizer
{
    public interface IGroupHeader
    {
        string Header { get; set; }
        int Order { get; set; }
    }
}
