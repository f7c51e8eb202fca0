/*
 * Named line dash patterns, from solid through to dash-dot-dot.
 */
namespace Melrezo.Selection.Project
{
    public enum DashStyle
    {
        Solid,
        Dash,
        Dot,
        DashDot,
        DashDotDot
    }
}
