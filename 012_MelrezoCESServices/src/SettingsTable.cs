/*
 * Names one dataset table and holds its subsets.
 */
using System.Collections.Generic;

namespace Melrezo.CES.Services {
    public class SettingsTable {
        public List<SettingsSubset> Subsets { get; set; }

        public SettingsTable(string name) {
            Name = name;
            // Starts empty rather than null.
            Subsets = new List<SettingsSubset>();
        }

        public string Name { get; set; }
    }
}
