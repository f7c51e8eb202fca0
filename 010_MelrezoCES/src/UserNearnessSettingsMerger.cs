/*
 * Compares a user's edited settings with the original ones for each table property, either
 * collecting the settings that differ or reporting whether none differ; both use
 * ShouldStoreNearnessSetting with the original as the baseline.
 */
using System.Collections.Generic;
using Melrezo.Framework;

namespace Melrezo.CES
{
    public class UserNearnessSettingsMerger
    {
        public static IUserNearnessSettings GetChanges(IUserNearnessSettingFactory factory, IEnumerable<ITableProperty> tableProperties, IUserNearnessSettings userNearnessSettings, IUserNearnessSettings originalNearnessSettings)
        {
            IUserNearnessSettings changes = factory.Create();
            foreach (ITableProperty property in tableProperties)
            {
                INearnessSetting newSetting = userNearnessSettings[property];
                INearnessSetting originalSetting = originalNearnessSettings[property];
                // Properties missing from either collection are skipped, and only settings that
                // ShouldStoreNearnessSetting reports as different are added, so an unchanged set
                // gives an empty result.
                if (newSetting != null && originalSetting != null && newSetting.ShouldStoreNearnessSetting(originalSetting))
                {
                    changes.Add(property, newSetting);
                }
            }

            return changes;
        }

        public static bool IsDefaultNearnessSettings(IEnumerable<ITableProperty> tableProperties, IUserNearnessSettings userNearnessSettings, IUserNearnessSettings originalNearnessSettings)
        {
            foreach (ITableProperty property in tableProperties)
            {
                INearnessSetting newSetting = userNearnessSettings[property];
                INearnessSetting originalSetting = originalNearnessSettings[property];
                // Uses the same test as GetChanges, so this returns true when GetChanges would add
                // nothing; an empty property list gives true.
                if (newSetting != null && originalSetting != null)
                {
                    if (newSetting.ShouldStoreNearnessSetting(originalSetting))
                    {
                        // found one that is different, thus not default
                        return false;
                    }
                }
            }

            // found none that were different, thus default
            return true;
        }
    }
}
