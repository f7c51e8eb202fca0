namespace Melrezo.SynthesizerUI.ViewModels
{
    using Melrezo.HybridSynthesizer;
    using Melrezo.TranslationFramework;

    /// <summary>
    /// View model for one part of the record name, such as a material's abbreviation.
    /// </summary>
    public class RecordNameViewModel : InputViewModel
    {
        private readonly IRecordName recordName;

        public RecordNameViewModel(IRecordName recordName)
            : base(recordName.Name, recordName.Header ?? Synthesizer.RECORD_NAMING, recordName.Order)
        {
            this.recordName = recordName;
            // The model clears a name when its source record changes, so the view reads it again.
            recordName.PropertyChanged += (sender, e) => RaisePropertyChanged("Value");
        }

        public string Value
        {
            get { return recordName.Value; }
            set
            {
                recordName.Value = value;
                if (string.IsNullOrEmpty(value))
                {
                    AddDataError("Value", Synthesizer.VALUE_CANNOT_BE_EMPTY);
                }
                else
                {
                    RemoveDataError("Value");
                }
            }
        }

        public string Tooltip
        {
            get { return string.IsNullOrEmpty(recordName.Description) ? null : recordName.Description; }
        }

        public override bool IsVisible
        {
            get { return recordName.IsVisible; }
        }
    }
}
