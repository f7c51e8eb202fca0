/*
 * Kinds of reporting criteria: range, discrete, boolean or date.
 */
namespace Melrezo.Selection.Reporting
{
    public enum CriteriaType
    {
        Range,
        Discrete,
        Boolean,
        Date
    }
}
