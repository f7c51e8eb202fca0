/*
 * Binds one choice input to a view, with Prompt, Choices and Value read from the config input. On
 * construction and on every change of Value, it copies the input's name, prompt, optional flag and
 * current value into the user-data slot at the given index of each record in the data.
 */
using System.Collections.Generic;
using System.Linq;
using Melrezo.CES.Exporters.Config;
using Melrezo.CES.Exporters.InitialXml;

namespace Melrezo.CES.Exporters
{
    /// <summary>
    /// A choice among the input's listed values, written into every record's user data at its
    /// index, like <see cref="FloatInputViewModel"/>.
    /// </summary>
    public class ChoiceInputViewModel : InputViewModel
    {
        private readonly ChoiceInput _input;
        private readonly FEAData _data;
        private readonly int _index;

        /// <summary>
        /// The constructor writes the current value, which is the file's default, at once, so every
        /// record carries this slot even if the user never changes the choice.
        /// </summary>
        public ChoiceInputViewModel(ChoiceInput input, FEAData data, int index)
        {
            _input = input;
            _data = data;
            _index = index;
            SetRecordUserData();
        }

        public string Prompt
        {
            get { return _input.Prompt; }
        }

        public IEnumerable<string> Choices
        {
            // Choices is null when the input lists no Choice elements, so the view gets an empty
            // list instead.
            get { return _input.Choices ?? Enumerable.Empty<string>(); }
        }

        public string Value
        {
            get { return _input.Value; }
            set
            {
                // The input is updated before SetRecordUserData because the row is built from
                // _input.Value; in the other order the records would keep the old value.
                _input.Value = value;
                SetRecordUserData();
                RaisePropertyChanged(() => Value);
                RaisePropertyChanged(() => IsValid);
            }
        }

        private void SetRecordUserData()
        {
            // A single row object is built and shared by every record rather than copied per
            // record; when there are no records, nothing is written.
            var userDataRow = new UserDataType
            {
                optional = _input.Optional,
                name = _input.Name,
                prompt = Prompt,
                value = _input.Value
            };
            foreach (var record in _data.Records)
            {
                record.UserData[_index] = userDataRow;
            }
        }
    }
}
