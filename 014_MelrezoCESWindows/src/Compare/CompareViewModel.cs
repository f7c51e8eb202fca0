using System;
using System.Windows.Input;
using Melrezo.Framework;
using Melrezo.Selection;
using Melrezo.Selection.Compare;
using Microsoft.Practices.Prism.Commands;
using Melrezo.PresentationFramework.Designer;
using System.Collections.Specialized;
using System.Collections.Generic;
using Melrezo.CES;
using System.Windows.Controls;
using System.Linq;
using System.Windows;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// View model for the compare table. Column 0 holds property names and, when a reference is
    /// set, column 1 holds the reference record; every other column is compared against it.
    /// </summary>
    public class CompareViewModel : ViewModel, INotifyCollectionChanged
    {
        public IEnumerable<CompareRow> Rows { get; set; }
        public IList<CompareRecordHeader> RecordNames { get; set; }
        public IList<double> ColumnSizes { get; set; }
        public IList<double> ParametersColumnSizes { get; set; }
        public IEnumerable<CompareParameter> Parameters { get; set; }

        public double PageWidth
        {
            get
            {
                var width = 0d;
                if (ColumnSizes != null)
                    width += ColumnSizes.Sum() + ColumnSizes.Count * 2; // column widths plus 2 pixel borders for each
                
                width += 8;  // big enough to accommodate borders on the property grid
                return width;
            }
        }


        private readonly ICompareRowService compareService;
        private bool rangeValueEnabled = true;
        private int popupIndex;
        private DelegateCommand removeCommand;
        private DelegateCommand referenceCommand;
        private bool percentValueChanged;

        public CompareViewModel()
        {
            // Default constructor for the Compare View 
            
            Options = new CompareOptions(); // return default options if none specified
            // Enterprise setting seeds the default; Refresh forces it again while it is on.
            Options.AverageValueChecked = Numbers.RangeAsMean;
            
            // Only the designer gets a service here; at run time compareService stays null with
            // this constructor, and Refresh would throw on it.
            if (DesignMode.IsInDesignMode)
            {
                compareService = new CompareRowDesignService();
                Refresh();
            }
            
        }

        public CompareViewModel(ICompareRowService service, CompareOptions compareOptions)
        {
            this.compareService = service;

            Options = compareOptions;

            Refresh();
        }

        public CompareOptions Options { get; set; }

        public int PopupIndex
        {
            get { return popupIndex; }
            set
            {
                popupIndex = value;
                // Removability depends on the index, since index 1 may be the reference column.
                RaisePropertyChanged(() => CanRemoveRecord);
            }
        }

        public ICommand RemoveRecord
        {
            get { return removeCommand ?? (removeCommand = new DelegateCommand(OnRemoveRecord)); }
        }

        public void OnRemoveRecord()
        {
            compareService.RemoveColumn(PopupIndex);
            Refresh();
        }

        public ICommand ToggleReference
        {
            get { return referenceCommand ?? (referenceCommand = new DelegateCommand(OnReference)); }
        }

        public void OnReference()
        {
            // Index 1 is the reference slot, so toggling there clears the reference; any other
            // index becomes the new reference.
            if (PopupIndex == 1 && HasReference)
            {
                compareService.ClearReference();
            }
            else
            {
                compareService.SetReference(PopupIndex);
            }

            Refresh();
        }

        public bool CanRemoveRecord
        {
            get
            {
                // If we have a reference as the 2nd column, then we cannot remove it
                return !(PopupIndex == 1 && HasReference);
            }
        }

        public bool PercentValueChecked
        {
            get { return Options.PercentValueChecked; }
            set
            {
                Options.PercentValueChecked = value;
                RaisePropertyChanged(() => PercentValueChecked);
                RaisePropertyChanged(() => DataValueChecked);
                
                Refresh();
            }
        }

        public bool DataValueChecked
        {
            get { return !PercentValueChecked; }
            set { PercentValueChecked = !value; }
        }

        public bool AverageValueChecked
        {
            get { return Options.AverageValueChecked; }
            set
            {
                Options.AverageValueChecked = value;
                RaisePropertyChanged(() => AverageValueChecked);
                RaisePropertyChanged(() => RangeValueChecked);

                Refresh();
            }
        }

        public bool RangeValueChecked
        {
            get { return !AverageValueChecked; }
            set { AverageValueChecked = !value; }
        }

        public bool RangeValueEnabled 
        { 
            get { return rangeValueEnabled; } 
            set 
            { 
                rangeValueEnabled = value;
                RaisePropertyChanged(() => RangeValueEnabled);
            } 
        }

        public int PercentError
        {
            get { return Options.PercentError; }
            set
            {
                // Equal values return early so an unchanged percent does not trigger a full table
                // rebuild.
                if (Options.PercentError == value)
                    return;

                Options.PercentError = value;
                RaisePropertyChanged(() => PercentError);

                Refresh();
            }
        }

        public bool ProjectValues
        {
            get { return Options.ProjectValuesChecked; }
            set
            {
                if (Options.ProjectValuesChecked == value)
                    return;

                Options.ProjectValuesChecked = value;
                RaisePropertyChanged(() => ProjectValues);
                RaisePropertyChanged(() => AllValues);

                Refresh();
            }
        }

        public bool AllValues
        {
            get { return !ProjectValues; }
            set { ProjectValues = !value; }
        }

        public bool HasReference
        {
            get
            {
                if (compareService == null)
                {
                    return false;
                }
                return compareService.HasReferenceColumn;
            }
        }

        public bool EnablePercentChange
        {
            get
            {
                // Percent change only valid when we have a number of selected records and we also have a reference record set.
                if (compareService == null)
                {
                    return false;
                }
                // At least two records are needed, the reference plus one to compare with it.
                return compareService.HasReferenceColumn && compareService.NumberOfRecords > 1;
            }
        }

        public bool ApplyEnabled
        {
            get
            {
                if (compareService == null)
                {
                    return false;
                }
                // Apply needs a reference to flag against and an edited percent; FlagValues resets
                // the edit flag after each refresh.
                return compareService.HasReferenceColumn && percentValueChanged;
            }
        }

        public bool ProjectEnabled
        {
            get
            {
                if (compareService == null)
                {
                    return false;
                }
                return compareService.HasProjectData;
            }
        }

        public void PercentValueChanged(Object sender, TextChangedEventArgs e)
        {
            // Enable the Apply button if the Percent change value is modified.
            if (!percentValueChanged)
            {
                percentValueChanged = true;
                RaisePropertyChanged(() => ApplyEnabled);
            }
        }
        
        public void Refresh()
        {
            // Runs before the table is rebuilt so the rows read the enforced averaging option.
            if (Numbers.RangeAsMean)
            {
                Options.AverageValueChecked = true;   // Override user preference when Enterprise setting requires it.
                RaisePropertyChanged(() => AverageValueChecked);
                RaisePropertyChanged(() => RangeValueChecked);

                RangeValueEnabled = false; //Disables the user preference.
            }
            else
            {
                RangeValueEnabled = true;
            }

            if (!compareService.HasProjectData)
            {
                //Reset these properties to remove graying out.
                ProjectValues = false;
                RaisePropertyChanged(() => ProjectValues);
                RaisePropertyChanged(() => AllValues);
            }
            RaisePropertyChanged(() => ProjectEnabled);

            if (!compareService.HasReferenceColumn || compareService.NumberOfRecords <= 1)
            {
                // Writes the option directly rather than through the setter, which would call
                // Refresh recursively.
                Options.PercentValueChecked = false;
                RaisePropertyChanged(() => PercentValueChecked);
                RaisePropertyChanged(() => DataValueChecked);
            }

            // Reset Percent options in case no reference.
            RaisePropertyChanged(() => EnablePercentChange);
            RaisePropertyChanged(() => CanRemoveRecord); // Only allow removal of the reference column when there is no reference

            // Add wait cursor as table gets refreshed.
            var currentCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;

            RecordNames = new List<CompareRecordHeader>();

            // Get all the column names (record names) for the heading to the table.
            foreach (var heading in compareService.GetColumnHeadings())
            {
                RecordNames.Add(new CompareRecordHeader() {Name = heading});
            }

            // Flag the column that is reference in the header in the view.
            if (compareService.HasReferenceColumn)
            {
                // Assumes the service puts the reference heading at index 1, matching the
                // reference value placed second in each row.
                RecordNames[1].IsReference = true;
            }

            // For each row on the table get all the records values.
            
            Rows = compareService.GetRows(ProjectValues);

            // Update functional parameter collection.
            Parameters = compareService.GetFunctionalParameters();

            // Get each record from the compare row and pass the record options.
            foreach (var record in Rows.SelectMany(row => row.Values))
                record.Options = Options;


            //Set the different column widths.
            ColumnSizes = new List<double> {280, };
            // The third entry starts at 0 and grows by 150 per record column, so the delete-button
            // area spans the record columns.
            ParametersColumnSizes = new List<double> {280, 150, 0}; // parameter names, unit and delete button.

            // Starts at 1 because the first heading gets the 280 name column rather than a 150
            // record column.
            for (var i = 1; i < RecordNames.Count(); i++)
            {
                ColumnSizes.Add(150);
                ParametersColumnSizes[2] += 150;
            }

            RefreshValues();            
            
            // Set mouse cursor back
            Mouse.OverrideCursor = currentCursor;
        }

        public void RefreshValues()
        {
            //We need to add the flag for the out of range, after we add them and before
            //this is called. Otherwise they'll look like they're there but won't be as they've 
            //been stored.
            FlagValues();
            
            // Now we have the records, update the view
            RaisePropertyChanged(() => RecordNames);
            RaisePropertyChanged(() => Rows);
            RaisePropertyChanged(() => Parameters);
            
            if (CollectionChanged != null)
                CollectionChanged(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

            // Change the column widths after addition of data.
            RaisePropertyChanged(() => ColumnSizes);
            RaisePropertyChanged(() => ParametersColumnSizes);
            RaisePropertyChanged(() => PageWidth);
        }

        private void FlagValues()
        {
            // Set this to false initially
            percentValueChanged = false;
            // Any refresh re-applies the current percent, so Apply is disabled until the value is
            // edited again.
            RaisePropertyChanged(() => ApplyEnabled);

            // Only need to flag when the reference is set
            if (compareService.HasReferenceColumn == false)
            {
                return;
            }

            foreach (var row in Rows)
            {
                // The first value is the name column. The second value is the reference column.
                var reference = row.Values.ElementAt(1);
                reference.IsReference = true;

                // For any other columns flag if it is out of range (based on the percent change)
                foreach (var record in row.Values.Skip(2))
                {
                    // Each value is flagged against the reference of its own row using the current
                    // percent.
                    record.Flag(reference, PercentError);
                }
            }
        }

        public event NotifyCollectionChangedEventHandler CollectionChanged;
    }
}
