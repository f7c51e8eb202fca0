using System.Collections.Generic;

namespace Melrezo.CES.Windows.Charting
{
    /// <summary>
    /// The values of this enum are order-dependent, so code that persists them as integers depends
    /// on this order.
    /// </summary>
    public enum StageAxisType
    {
        /// <summary>
        /// An axis without a value - can be used to hide an axis in an X/Y chart and remove
        /// the whitespace that axis would occupy. It is the user's responsibility to ensure
        /// that the chart is still compatible with the Selections Stage.
        /// </summary>
        Empty,

        /// <summary>
        /// A logarithmic axis which can be toggled off to display a linear axis instead
        /// </summary>
        Range,

        /// <summary>
        /// Axis which essentially displays 2 labels (probably going True..False) at either end
        /// of the axis - can be a continuous axis for recording boolean values in tables, or 
        /// a discrete axis, to specify exactly 1 of 2 choices.
        /// </summary>
        Logical,

        /// <summary>
        /// Axis which divides up its range into defined labels at regular intervals and allows 
        /// a range selection of one or more of these labels
        /// </summary>
        Discrete,

        /// <summary>
        /// Axis which represents a tree hierarchy and allows the user to select one branch
        /// </summary>
        Tree,
    }

    /// <summary>
    /// An axis is expected to keep LowLimit at most HighLimit so that relative scaling is
    /// meaningful.
    /// </summary>
    public interface IStageAxisDefinition
    {
        /// <summary>
        /// Gets the name of the axis - can be friendly name, e.g. "Embodied Energy"
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the type of axis, i.e. the methods it should implement.
        /// </summary>
        StageAxisType AxisType { get; }

        /// <summary>
        /// Gets a value indicating whether the underlying data is continuous
        /// so that the resolution of the axis can be changed
        /// </summary>
        bool IsContinuous { get; }

        /// <summary>
        /// Gets a value indicating whether the axis is logarithmic or linear
        /// </summary>
        bool IsLog { get; }

        /// <summary>
        /// Gets axis options - the sequence of labels to be displayed on the axis
        /// </summary>
        IEnumerable<string> AxisOptions { get; }

        /// <summary>
        /// Gets the absolute high limit of the axis
        /// </summary>
        double HighLimit { get; }

        /// <summary>
        /// Gets the absolute low limit of the axis
        /// </summary>
        double LowLimit { get; }

        /// <summary>
        /// Converts an absolute value to a relative value by scaling it to be between the
        /// low and high limits of the axis. Used to handle axes with different axis 
        /// length.
        /// </summary>
        /// <param name="value">
        /// The value between HighLimit and LowLimit
        /// </param>
        /// <returns></returns>
        double ConvertToRelativeValue(double value);

        /// <summary>
        /// Converts a relative value to an absolute value by scaling it to be between the
        /// low and high limits of the axis. Used to handle axes with different axis 
        /// length.
        /// </summary>
        /// <param name="value">
        /// The value between HighLimit and LowLimit
        /// </param>
        /// <returns></returns>
        double ConvertToAbsoluteValue(double value);
    }
}
