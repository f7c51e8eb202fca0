using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;
using Melrezo.Data.Values;
using Melrezo.PresentationFramework;
using Melrezo.SynthesizerUI.Data;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

namespace Melrezo.SynthesizerUI.ViewModels
{
    /// <summary>
    /// The request a source record input raises to let the user pick a record of its dataset, and
    /// the data context of the <see cref="View.BrowseRecordWindow"/> that answers it.
    /// </summary>
    public class BrowseRecordViewModel : Notification, INotifyPropertyChanged
    {
        private readonly RecordTreeViewModel rootItem;
        private readonly IRecord initialRecord;
        private TreeViewItemViewModel selectedItem;
        private bool? dialogResult;
        private DelegateCommand<object> selectedItemCommand;
        private DelegateCommand<object> doubleClickCommand;
        private DelegateCommand closeCommand;
        private DelegateCommand cancelCommand;

        /// <summary>
        /// The tree shows the dataset's records of the subset, opened at the record already chosen.
        /// </summary>
        public BrowseRecordViewModel(ISynthesizerDataset dataset, IRecord record, string subset)
        {
            rootItem = new RecordTreeViewModel(dataset, subset);
            initialRecord = record;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string Title
        {
            get { return TranslationFramework.Synthesizer.BROWSE_TITLE; }
        }

        /// <summary>
        /// True once the user confirms a record, false when they cancel; the window closes then.
        /// </summary>
        public bool? DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs("DialogResult"));
                }
            }
        }

        public ReadOnlyCollection<RecordTreeViewModel> Tables
        {
            get { return new ReadOnlyCollection<RecordTreeViewModel>(new[] { rootItem }); }
        }

        /// <summary>
        /// The record selected in the tree, or null when a folder or nothing is selected.
        /// </summary>
        public IRecord SelectedRecord
        {
            get
            {
                var item = selectedItem as RecordTreeItemViewModel;
                return item != null && !item.IsFolder ? item.record : null;
            }
        }

        public ICommand SelectedItemCommand
        {
            get { return selectedItemCommand ?? (selectedItemCommand = new DelegateCommand<object>(OnSelectedItemChanged)); }
        }

        public ICommand DoubleClickCommand
        {
            get { return doubleClickCommand ?? (doubleClickCommand = new DelegateCommand<object>(OnDoubleClick)); }
        }

        public ICommand CloseCommand
        {
            get { return closeCommand ?? (closeCommand = new DelegateCommand(() => DialogResult = true, () => SelectedRecord != null)); }
        }

        public ICommand CancelCommand
        {
            get { return cancelCommand ?? (cancelCommand = new DelegateCommand(() => DialogResult = false)); }
        }

        /// <summary>
        /// Opens the tree and walks it down to the record chosen before.
        /// </summary>
        public void OnLoaded()
        {
            rootItem.IsExpanded = true;
            rootItem.SyncToRecord(initialRecord);
        }

        private void OnSelectedItemChanged(object item)
        {
            selectedItem = item as TreeViewItemViewModel;
            if (closeCommand != null)
            {
                closeCommand.RaiseCanExecuteChanged();
            }
        }

        private void OnDoubleClick(object item)
        {
            OnSelectedItemChanged(item);
            if (CloseCommand.CanExecute(null))
            {
                CloseCommand.Execute(null);
            }
        }
    }
}
