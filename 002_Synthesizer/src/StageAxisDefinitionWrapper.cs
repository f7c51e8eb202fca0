using System.Collections.Generic;
using Melrezo.CES.Windows.Charting;

/// <summary>
/// A graph stage's axis as 014's IStageAxisDefinition, for the box and index settings tabs of the
/// selection properties dialog, which show and check values on it. Every value is asked of the
/// native axis; the conversions between stored and shown values are the axis's own.
/// </summary>
internal class StageAxisDefinitionWrapper : IStageAxisDefinition
{
    private unsafe StageAxisDefinition* m_pAxis;

    /// <summary>
    /// The pointer is only stored, so the stage must outlive this wrapper.
    /// </summary>
    public unsafe StageAxisDefinitionWrapper(StageAxisDefinition* pAxis)
    {
        m_pAxis = pAxis;
    }

    public unsafe string Name
    {
        get { return new string(Module1.GetStageAxisName(m_pAxis)); }
    }

    /// <summary>
    /// The native axis type counts in the order of StageAxisType (empty, range, logical,
    /// discrete, tree).
    /// </summary>
    public unsafe StageAxisType AxisType
    {
        get { return (StageAxisType)Module1.GetStageAxisType(m_pAxis); }
    }

    public unsafe bool IsContinuous
    {
        get { return Module1.IsStageAxisContinuous(m_pAxis); }
    }

    public unsafe bool IsLog
    {
        get { return Module1.IsStageAxisLog(m_pAxis); }
    }

    public unsafe IEnumerable<string> AxisOptions
    {
        get
        {
            List<string> options = new List<string>();
            int count = Module1.GetStageAxisOptionCount(m_pAxis);
            for (int i = 0; i < count; i++)
            {
                options.Add(new string(Module1.GetStageAxisOption(m_pAxis, i)));
            }
            return options;
        }
    }

    public unsafe double HighLimit
    {
        get { return Module1.GetStageAxisHighLimit(m_pAxis); }
    }

    public unsafe double LowLimit
    {
        get { return Module1.GetStageAxisLowLimit(m_pAxis); }
    }

    public unsafe double ConvertToRelativeValue(double value)
    {
        return Module1.ConvertStageAxisToRelative(m_pAxis, value);
    }

    public unsafe double ConvertToAbsoluteValue(double value)
    {
        return Module1.ConvertStageAxisToAbsolute(m_pAxis, value);
    }
}
