/*
 * Three comparison modes, each tied by a BindableDisplay attribute to name and tooltip keys in the
 * NearnessSettings resources.
 */
using Melrezo.Framework.DataAnnotations;
using Melrezo.TranslationFramework;

namespace Melrezo.CES
{
    /// <summary>
    /// Values run 0 to 2 in declaration order, and NearnessSetting mixes them into its hash code.
    /// </summary>
    public enum NearnessCompareType : int
    {
        [BindableDisplay(ResourceType = typeof (NearnessSettings), Name = "IDENTICAL", Description = "IDENTICAL_TOOLTIP")]
        Identical,
        [BindableDisplay(ResourceType = typeof(NearnessSettings), Name = "SAMEORLOWER", Description = "SAMEORLOWER_TOOLTIP")]
        SameOrLower,
        [BindableDisplay(ResourceType = typeof(NearnessSettings), Name = "SAMEORHIGHER", Description = "SAMEORHIGHER_TOOLTIP")]
        SameOrHigher
    }
}
