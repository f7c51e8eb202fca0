/*
 * Table property contract; its Identity keys settings in UserNearnessSettings, alongside a default
 * setting and allowed modes.
 */
using System.Collections.Generic;

namespace Melrezo.CES
{
    public interface ITableProperty
    {
        int Identity { get; }
        string Name { get; }
        bool CanCalculateNearness { get; }
        INearnessSetting DefaultNearnessSetting { get; }
        IEnumerable<NearnessCompareType> AllowedNearnessCompareTypes { get; }
    }
}
