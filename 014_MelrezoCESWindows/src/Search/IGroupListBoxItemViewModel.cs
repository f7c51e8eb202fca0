namespace Melrezo.CES.Windows.Search
{
    /// <summary>
    /// Defines the properties consumed by the grouping list box control.
    /// </summary>
    public interface IGroupListBoxItemViewModel
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance is expanded.
        /// </summary>
        bool IsExpanded { get; set; }

        /// <summary>
        /// Gets a value indicating whether this instance has children.
        /// </summary>
        bool HasChildren { get; }

        /// <summary>
        /// Gets or sets the level.
        /// </summary>
        int Level { get; }
    }
}
