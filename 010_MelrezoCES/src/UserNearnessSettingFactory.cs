/*
 * Produces a new, empty UserNearnessSettings on each call.
 */
namespace Melrezo.CES
{
    public class UserNearnessSettingFactory : IUserNearnessSettingFactory
    {
        public IUserNearnessSettings Create()
        {
            return new UserNearnessSettings();
        }
    }
}
