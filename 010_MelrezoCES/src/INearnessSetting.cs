/*
 * Weight, comparison mode and validity, plus a test for storing against a default.
 */
namespace Melrezo.CES
{
    public interface INearnessSetting
    {
        double Weight { get; }
        NearnessCompareType NearnessCompareType { get; }
        bool IsValid { get; }

        bool ShouldStoreNearnessSetting(INearnessSetting defaultSetting);
    }
}
