/*
 * Drives a modal dialog in which the user picks one non-folder record from a table shown as a
 * tree. Setting Table builds the root tree item, and OnLoaded expands it and syncs the tree to the
 * record given through SelectedRecord. Selection changes and double-clicks both store the clicked
 * tree item in selectedItem, which CanClose checks. Closing sets DialogResult to true and
 * cancelling sets it to false, after which SelectedRecord reads the record under the current
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

using Microsoft.Practices.Prism.Commands;

using Melrezo.PresentationFramework;
using Melrezo.ProductDesign.Data;
using Melrezo.Data.Values;
using System.Collections.ObjectModel;
using Melrezo.Framework;

namespace Melrezo.ProductDesign.UI
{
    public class BrowseRecordViewModel : Framework.ViewModel
    {
        #region Properties

        TableTreeItemViewModel rootitem;

        ITable table;

        public ITable Table
        {
            get
            {
                return table;
            }
            set 
            {
                table = value;
                // Each assignment builds a new root item, so Table must be set before OnLoaded
                // runs or Tables is read, since both use rootitem.
                rootitem = new TableTreeItemViewModel(Table);
            }
        }

        bool? dialogResult = null;

        public bool? DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; RaisePropertyChanged(() => DialogResult); }
        }

        public ObservableCollection<TableTreeItemViewModel> Tables
        {
            get
            {
                // Each read returns a new one-element collection, so the tree view always shows
                // the root item as its only top-level node.
                ObservableCollection<TableTreeItemViewModel> treeItems = new ObservableCollection<TableTreeItemViewModel>();

                treeItems.Add( rootitem );

                return treeItems;
            }
        }

        TreeViewItemViewModel selectedItem;

        DelegateCommand<Object> selectedItemCommand;
        public ICommand SelectedItemCommand
        {
            get { return selectedItemCommand ?? (selectedItemCommand = new DelegateCommand<Object>(OnSelectedItemChanged)); }
        }

        public void OnSelectedItemChanged(Object item)
        {
            selectedItem = item as TreeViewItemViewModel;
            // The selection decides whether closing is allowed, so the close command must re-query
            // CanClose.
            closeCommand.RaiseCanExecuteChanged();
        }

        public IRecord SelectedRecord
        {
            get
            {
                // The getter and setter do not mirror each other: the setter only stores the
                // record to preselect, while the getter returns the record under the current
                // selection, or null when nothing or a non-record node is selected.
                if(selectedItem as RecordTreeItemViewModel != null)
                    return (selectedItem as RecordTreeItemViewModel).Record;

                return null;
            }
            set
            {
                initialRecord = value;
            }
        }

        IRecord initialRecord;

        public void OnLoaded(object sender, RoutedEventArgs e)
        {
            rootitem.IsExpanded = true;

            List<string> items = new List<string>();
            // Walks from the initial record up through its parents, so the list runs leaf first: a
            // record C under B under A gives [C, B, A].
            IRecord item = initialRecord;
            while (item != null)
            {
                items.Add(item.TreeName);
                item = item.Parent;
            }
            rootitem.SyncToItem(items);
        }
        #endregion


        #region Commands


        DelegateCommand<Object> doubleClickCommand;

        public ICommand DoubleClickCommand
        {
            get { return doubleClickCommand ?? (doubleClickCommand = new DelegateCommand<Object>(OnMouseDoubleClick)); }
        }

        public void OnMouseDoubleClick(Object item)
        {
            selectedItem = item as TreeViewItemViewModel;

            // Unlike a plain selection, a double-click also closes the dialog at once if CanClose
            // allows it.
            if( closeCommand.CanExecute() )
                closeCommand.Execute();
        }

        
        DelegateCommand closeCommand;

        public ICommand CloseCommand
        {
            get { return closeCommand ?? (closeCommand = new DelegateCommand(OnClose, CanClose)); }
        }

        public void OnClose()
        {
            DialogResult = true;
        }

        bool CanClose()
        {
            // Only a record node that is not a folder can be confirmed.
            return selectedItem as RecordTreeItemViewModel != null && !(selectedItem as RecordTreeItemViewModel).Record.IsFolder;
        }


        DelegateCommand cancelCommand;

        public ICommand CancelCommand
        {
            get { return cancelCommand ?? (cancelCommand = new DelegateCommand(OnCancel)); }
        }

        void OnCancel()
        {
            DialogResult = false;
        }
        #endregion
    }
}
