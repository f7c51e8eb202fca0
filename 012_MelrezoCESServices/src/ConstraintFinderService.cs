/*
 * Backs the constraint finder endpoints. The unit system is reduced once at construction to "US"
 * or "metric". The decimal separator is read from the current culture on each call. Help raises
 * OpenHelp with the fixed topic "ConstraintFinder".
 */
using System;
using System.Globalization;
using System.ServiceModel;
using System.ServiceModel.Web;
using Melrezo.TranslationFramework;


namespace Melrezo.CES.Services {
    public class OpenHelpEventArgs : EventArgs {
        public string Topic { get; set; }
    }

    public class ConstraintFinderService : IConstraintFinderService {

        public void Help() {
            var eh = OpenHelp;
            if (eh != null) {
                var args = new OpenHelpEventArgs();
                args.Topic = "ConstraintFinder";

                eh(this, args);
            }
        }
        public event OpenHelpHandler OpenHelp;

        private readonly string _unitSystem;

        public ConstraintFinderService(string unitSystem) {
            UnitSystemSimplifier usSimp = new UnitSystemSimplifier();
            _unitSystem = usSimp.simplify(unitSystem);
        }

        public string GetUnitSystem() {
            return _unitSystem;
        }

        public string GetDecimalSeparator()
        {
            // Read on every call, so it follows the serving thread's current culture at that
            // moment.
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }
    }
}
