/*
 * Reduces a unit system name to "US" or "metric".
 */
using System.Collections.Generic;

namespace Melrezo.CES.Services {
    public class UnitSystemSimplifier {
        private readonly List<string> _imperialSystems = new List<string> {
            "IPS (Consistent)",
            "FPS (Consistent)",
            "UK Imperial",
            "US Customary"
        };

        public string simplify(string unitSystem) {
            string simpleSystem = "metric";
            // Exact, case-sensitive match: "US Customary" gives "US", while "SI", "us customary"
            // or null give "metric".
            if (_imperialSystems.Contains(unitSystem))
                simpleSystem = "US";
            return simpleSystem;
        }
    }
}
