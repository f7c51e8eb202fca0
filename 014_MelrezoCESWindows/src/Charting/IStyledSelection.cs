/*
 * A chart selection whose line style can be read and replaced.
 */
namespace Melrezo.CES.Windows.Charting
{
    public interface IStyledSelection
    {
        LineStyle Style { get; set; }
    }
}
