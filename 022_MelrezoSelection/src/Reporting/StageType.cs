/*
 * Kinds of report stage; SummaryStage keeps one and exposes its name as a string.
 */
namespace Melrezo.Selection.Reporting
{
    public enum StageType
    {
        Limit,
        Link,
        Graph
    }
}
