/*
 * Stores nearness settings keyed by table property Identity, so properties sharing an Identity
 * share one slot.
 */
using System.Collections.Generic;
using System.Linq;

namespace Melrezo.CES
{
    public class UserNearnessSettings : IUserNearnessSettings
    {
        /// <summary>
        /// SortedList keeps its keys ascending, so NearnessSettings yields settings in Identity
        /// order.
        /// </summary>
        private readonly SortedList<int, INearnessSetting> nearnessSettings;

        public UserNearnessSettings()
        {
            nearnessSettings = new SortedList<int, INearnessSetting>();
        }

        public void Add(ITableProperty property, INearnessSetting nearnessSetting)
        {
            // Throws ArgumentException if the Identity is already present, whereas the indexer
            // setter overwrites.
            nearnessSettings.Add(property.Identity, nearnessSetting);
        }

        /// <summary>
        /// Returns null if there is no nearness setting
        ///         present for the key
        /// </summary>
        public INearnessSetting this[ITableProperty property]
        {
            get
            {
                INearnessSetting setting;
                // A missing key gives null rather than throwing, which the merger's null checks
                // rely on.
                return nearnessSettings.TryGetValue(property.Identity, out setting) ? setting : null;
            }
            set { nearnessSettings[property.Identity] = value; }
        }

        public IEnumerable<INearnessSetting> NearnessSettings
        {
            get { return nearnessSettings.Values; }
        }

        public bool AnyValid
        {
            // False for an empty collection.
            get { return nearnessSettings.Values.Any(setting => setting.IsValid); }
        }
    }
}
