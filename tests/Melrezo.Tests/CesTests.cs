/*
 * Checks how user nearness settings are compared with the defaults. Two setting sets come from one
 * factory: one holds each property's default setting and one holds the user's choices. The merger
 * should return a set holding only the user settings that differ from the defaults. A second test
 * checks the lower bound on a setting's weight, and that assigning through the indexer with a new
 * property object carrying the same id replaces the entry rather than adding one.
 */
using System.Linq;
using Melrezo.CES;
using Xunit;

namespace Melrezo.Tests
{
    public class CesTests
    {
        /// <summary>
        /// Builds a property named "P" plus the id that allows only the Identical and SameOrHigher
        /// compare types, with the caller's default setting.
        /// </summary>
        private static TableProperty Property(int id, NearnessSetting defaultSetting)
        {
            return new TableProperty(id, "P" + id, true, defaultSetting, new[] { NearnessCompareType.Identical, NearnessCompareType.SameOrHigher });
        }

        [Fact]
        public void NearnessChangesKeepOnlySettingsThatDifferFromTheDefaults()
        {
            var factory = new UserNearnessSettingFactory();
            var unchanged = Property(1, new NearnessSetting(true, 1, NearnessCompareType.Identical));
            var reweighted = Property(2, new NearnessSetting(true, 1, NearnessCompareType.Identical));
            // The default is off and the user turns it on with the same weight and compare type,
            // so only the on/off flag differs.
            var switchedOn = Property(3, new NearnessSetting(false, 1, NearnessCompareType.SameOrHigher));
            // The property is off both in the default and for the user, but the user setting has
            // weight 7 and another compare type; the expected changes show these differences are
            // ignored while the setting stays off.
            var bothOff = Property(4, new NearnessSetting(false, 1, NearnessCompareType.Identical));
            var properties = new[] { unchanged, reweighted, switchedOn, bothOff };

            IUserNearnessSettings original = factory.Create();
            IUserNearnessSettings user = factory.Create();
            foreach (var p in properties)
            {
                original.Add(p, p.DefaultNearnessSetting);
            }
            user.Add(unchanged, new NearnessSetting(true, 1, NearnessCompareType.Identical));
            user.Add(reweighted, new NearnessSetting(true, 2.5, NearnessCompareType.Identical));
            user.Add(switchedOn, new NearnessSetting(true, 1, NearnessCompareType.SameOrHigher));
            user.Add(bothOff, new NearnessSetting(false, 7, NearnessCompareType.SameOrHigher));

            IUserNearnessSettings changes = UserNearnessSettingsMerger.GetChanges(factory, properties, user, original);

            // The changes follow the property order: reweighted (2.5) and then switchedOn (1).
            // Unchanged matches its default and bothOff is dropped.
            Assert.Equal(new[] { 2.5, 1 }, changes.NearnessSettings.Select(s => s.Weight));
            Assert.Null(changes[unchanged]);
            // The changed entry is the user's own setting object, not an equal copy.
            Assert.Same(user[switchedOn], changes[switchedOn]);
            Assert.True(changes.AnyValid);
            Assert.False(UserNearnessSettingsMerger.IsDefaultNearnessSettings(properties, user, original));
            Assert.True(UserNearnessSettingsMerger.IsDefaultNearnessSettings(properties, original, original));
        }

        [Fact]
        public void NearnessSettingRejectsNegativeWeightAndUserSettingReplacesByIdentity()
        {
            // Any weight below zero is rejected; zero itself is accepted, as the setting assigned
            // below shows.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => new NearnessSetting(true, -0.1, NearnessCompareType.Identical));

            var settings = new UserNearnessSettingFactory().Create();
            var property = Property(9, new NearnessSetting(true, 1, NearnessCompareType.Identical));
            settings.Add(property, property.DefaultNearnessSetting);
            // A new property object with the same id replaces the existing entry, and the only
            // setting left is off, so AnyValid is false.
            settings[Property(9, new NearnessSetting(false, 0, NearnessCompareType.Identical))] = new NearnessSetting(false, 0, NearnessCompareType.SameOrLower);

            Assert.Single(settings.NearnessSettings);
            Assert.False(settings.AnyValid);
        }
    }
}
