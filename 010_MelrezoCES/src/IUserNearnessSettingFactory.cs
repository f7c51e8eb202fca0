/*
 * Creates empty settings collections; UserNearnessSettingsMerger fills one with changed settings.
 */
namespace Melrezo.CES
{
    public interface IUserNearnessSettingFactory
    {
        IUserNearnessSettings Create();
    }
}
