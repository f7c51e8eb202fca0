/*
 * Collection of nearness settings keyed by table property, with enumeration and a check whether
 * any setting is valid.
 */
using System.Collections.Generic;

namespace Melrezo.CES
{
    public interface IUserNearnessSettings
    {
        void Add(ITableProperty property, INearnessSetting nearnessSetting);
        INearnessSetting this[ITableProperty property] { get;  set;  }

        IEnumerable<INearnessSetting> NearnessSettings { get; }
        bool AnyValid { get; }
    }
}
