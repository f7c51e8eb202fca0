/*
 * Lets the user pick a database record for one role of a HybridModel's SourceRecord input. The
 * constructor looks the record up by identity and preselects it. Browse opens a
 * BrowseRecordViewModel through an interaction request and adopts the selected record when the
 * dialog returns true. Assigning Record clears the role in the model and the source record's
 * values, then populates the source record from the new record and notifies the display
 * properties. The source record decides visibility against the model, and a hidden input counts as
 * valid.
 */
using System.Windows.Input;
using System.Windows.Media;
using Melrezo.Data.Values;
using Melrezo.HybridSynthesizer;
using Melrezo.SynthesizerUI.Data;
using Melrezo.TranslationFramework;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Melrezo.SynthesizerUI.ViewModels
{
    public class SourceRecordViewModel : InputViewModel
    {
        private readonly InteractionRequest<BrowseRecordViewModel> browseRequest =
            new InteractionRequest<BrowseRecordViewModel>();
        private IRecord record;
        private readonly SourceRecord sourceRecord;
        private readonly ISynthesizerDataset dbobject;
        private readonly HybridModel model;

        /// <summary>
        /// The header falls back to SOURCE_RECORDS when the source record has none.
        /// </summary>
        public SourceRecordViewModel(ISynthesizerDataset dbobject, HybridModel model, SourceRecord modelrecord)
            : base(modelrecord.Role, modelrecord.Header??Synthesizer.SOURCE_RECORDS, modelrecord.Order)
        {
            BrowseCommand = new DelegateCommand(OnBrowse);
            this.dbobject = dbobject;
            sourceRecord = modelrecord;
            this.model = model;

            // When the lookup returns null, record stays null, so RecordName shows the browse
            // prompt and IsValid is false while the input is visible.
            IRecord smr = dbobject.GetRecord(sourceRecord.Identity);
            if (smr != null)
                Record = smr;
        
            RaisePropertyChanged("RecordName");
            RaisePropertyChanged("RecordColor");
        }

        private BrowseRecordViewModel GetBrowseViewModel()
        {
            // Built anew on every browse from the current record, which may be null, and the
            // source record's subset name.
            return new BrowseRecordViewModel(dbobject, record, sourceRecord.SubsetName);
        }
        public string Description
        {
            get
            {
                if (!string.IsNullOrEmpty(sourceRecord.Description))
                    return sourceRecord.Description;
                else
                    return null;
            }
        }

        public string RecordName
        {
            get
            {
                if (record != null)
                    return record.LongName;
                else
                    return Synthesizer.BROWSE_FOR_RECORD;
            }
        }

        public Color RecordColor
        {
            get
            {
                if (record != null)
                    return record.Color;
                else
                    return Colors.White;
            }
        }

        public bool IsFolder
        {
            get
            {
                return record != null && record.IsFolder;
            }
        }

        public bool IsRecord
        {
            get
            {
                return record != null && !record.IsFolder;
            }
        }

        public ISynthesizerDataset SynthesizerDataset
        {
            get { return dbobject; }
        }

        public IRecord Record
        {
            get
            {
                return record;
            }
            set
            {
                // Reassigning the same instance does nothing, so the role and values are not
                // cleared again.
                if (value != record)
                {
                    // Before setting values, we clear out the role
                    // This allows model.SetValues a clear role and cure errors with code.
                    // i.e. content specific to a material doesn't run against an alloy with no content
                    model.ClearRecordName(sourceRecord.Role);

                    // The order is: clear the role in the model, clear the old values, switch
                    // record, then populate from the new one.
                    sourceRecord.ClearValues();
                    record = value;
                    record.Populate(sourceRecord);
                    RaisePropertyChanged("RecordName");
                    RaisePropertyChanged("RecordColor");
                    RaisePropertyChanged("IsFolder");
                    RaisePropertyChanged("IsRecord");
                }
            }
        }

        public override bool IsValid
        {
            get
            {
                // A hidden input never blocks the page; a visible one needs a record and the base
                // checks.
                if (!IsVisible) return true;
                
                if (record == null) return false;
                return base.IsValid;
            }
        }

        public ICommand BrowseCommand { get; private set; }
        private void OnBrowse()
        {
            // The callback runs when the dialog closes. A DialogResult of false or null leaves
            // Record unchanged.
            browseRequest.Raise(GetBrowseViewModel(), viewModel =>
            {
                if (viewModel.DialogResult == true)
                    Record = viewModel.SelectedRecord;
            });
        }

        public IInteractionRequest BrowseInteractionRequest
        {
            get { return browseRequest; }
        }

        public override bool IsVisible
        {
            // Recomputed against the model on every read.
            get { return sourceRecord.IsVisible(model); }
        }
    }
}
