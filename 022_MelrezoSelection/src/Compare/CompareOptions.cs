/*
 * Holds comparison options as bindable properties. Each setter stores the value and then raises a
 * change notification through the DomainObject base, passing an expression that names the
 * property.
 */
using System.Linq.Expressions;
using Melrezo.Framework;

namespace Melrezo.Selection.Compare
{

    public class CompareOptions : DomainObject
    {
        /// <summary>
        /// Starts at 10. No setter checks the range, so negative or very large values are stored as
        /// given.
        /// </summary>
        private int percentError = 10;

        private bool percentValueChecked;
        private bool averageValueChecked;
        private bool projectValuesChecked;

        public int PercentError
        {
            get => percentError;
            // The setter does not compare the old and new values, so every assignment raises a
            // notification, even when the value has not changed.
            set
            {
                percentError = value;
                RaisePropertyChanged(() => PercentError);
            }
        }

        public bool PercentValueChecked
        {
            get => percentValueChecked;
            set
            {
                percentValueChecked = value;
                RaisePropertyChanged(() => PercentValueChecked);
            }
        }

        public bool AverageValueChecked
        {
            get => averageValueChecked;
            set
            {
                averageValueChecked = value;
                RaisePropertyChanged(() => AverageValueChecked);
            }
        }

        public bool ProjectValuesChecked
        {
            get => projectValuesChecked;
            set
            {
                projectValuesChecked = value;
                RaisePropertyChanged(() => ProjectValuesChecked);
            }
        }
    }
}
