using System.Windows;

namespace Melrezo.CES.Windows.Charting
{
    /// <summary>
    /// Sets the data required to render the Property Index lines on the graphs
    /// </summary>
    public enum IndexLineType
    {
        /// <summary>
        /// Index to be maximized (high to top right)
        /// </summary>
        MaximizeIndex,
        /// <summary>
        /// Index to be minimized (low to top right)
        /// </summary>
        MinimizeIndex,
        /// <summary>
        /// Not used by automatic criteria selections - display selection only
        /// </summary>
        DisplayOnly
    }
}
