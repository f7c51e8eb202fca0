/*
 * View model for one numeric exporter input. The value is shown in the current culture. Each time
 * it changes, a UserDataType entry with the invariant-format value is written into slot _index of
 * every record's UserData.
 */
using System;
using System.Globalization;
using System.Linq;
using Melrezo.CES.Exporters.Config;
using Melrezo.CES.Exporters.InitialXml;
using Melrezo.Framework.DataAnnotations;

namespace Melrezo.CES.Exporters
{
    public class FloatInputViewModel : InputViewModel
    {
        private readonly FloatInput _input;
        private readonly FEAData _data;
        private readonly int _index;

        public FloatInputViewModel(FloatInput input, FEAData data, int index)
        {
            _input = input;
            double doubleValue;
            // Stored values use invariant format and are converted for display; for example,
            // "0.25" becomes "0,25" under a comma-decimal culture. This rewrites the shared
            // FloatInput's Value in place.
            if (CultureInfo.InvariantCulture != CultureInfo.CurrentCulture
                && double.TryParse(_input.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out doubleValue))
            {
                input.Value = doubleValue.ToString(CultureInfo.CurrentCulture);
            }
            _data = data;
            _index = index;

            // Every record needs its UserData array before slot _index can be written. If any
            // record lacks it, the constructor throws before any record is touched.
            if (data.Records.Any(record => record.UserData == null))
            {
                throw new NullReferenceException("Must set user data on each record.");
            }
            SetRecordUserData();

            RaisePropertyChanged(() => Value);
            RaisePropertyChanged(() => IsValid);
        }

        public string Prompt
        {
            get { return _input.Prompt; }
        }

        [ParseDouble]
        [Range(-1.0, 0.5)]
        public string Value
        {
            get
            {
                return _input.Value;
            }
            set
            {
                _input.Value = value;
                SetRecordUserData();
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => IsValid);
            }
        }

        private void SetRecordUserData()
        {
            double doubleValue;
            string output = _input.Name;
            // This reverses the display conversion, so "0,25" is stored as "0.25"; text that does
            // not parse stores the input's Name as the value instead.
            if (double.TryParse(_input.Value, NumberStyles.Any, CultureInfo.CurrentCulture, out doubleValue))
            {
                output = doubleValue.ToString(CultureInfo.InvariantCulture);
            }
            var userDataRow = new UserDataType
            {
                optional = false,
                name = _input.Name,
                prompt = Prompt,
                value = output
            };
            // All records get the same UserDataType instance at _index, replacing whatever entry
            // was there.
            foreach (var record in _data.Records)
            {
                record.UserData[_index] = userDataRow;
            }
        }
    }
}
