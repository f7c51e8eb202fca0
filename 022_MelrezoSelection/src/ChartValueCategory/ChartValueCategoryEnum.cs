/*
 * Sorts chart values into passing or failing, each either shown or filtered out.
 */
namespace Melrezo.Selection.ChartValueCategory
{
    public enum ChartValueCategoryEnum
    {
        Passing = 0,
        Failing = 1,
        PassingButFilteredOut = 2,
        FailingButFilteredOut = 3,
    }
}
