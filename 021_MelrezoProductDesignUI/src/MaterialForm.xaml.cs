using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Melrezo.ProductDesign.UI;
using Microsoft.Practices.Prism.Commands;
using Melrezo.CES.Units;
using Melrezo.Framework;
using Microsoft.Practices.Prism;
using Melrezo.CES;
using System.Linq.Expressions;
using Melrezo.PresentationFramework;

namespace Melrezo.ProductDesign.UI
{
    public class FinishingItemViewModel : DomainObject
    {
        /// <summary>
        /// A fresh process is created so Name, Process and Amount never dereference null on a new
        /// row.
        /// </summary>
        public FinishingItemViewModel()
        {
            FinishingProcess = new FinishingProcess();
        }

        public FinishingProcess FinishingProcess { get; set; }

        public string Name
        {
            get { return FinishingProcess.Name; }
            set { FinishingProcess.Name = value; }
        }

        public IProcess Process
        {
            get { return FinishingProcess.Process; }
            set
            {
                // Assigning the same process again returns early, so re-binding doesn't wipe the
                // amount the user entered.
                if (FinishingProcess.Process == value)
                    return;

                FinishingProcess.Process = value;
                // Changing the process resets the stored amount to 0, because the old amount was
                // held in the previous process's unit and would mean something else under the new
                // one.
                FinishingProcess.Amount = 0;
                RaisePropertyChanged(() => Amount);
                RaisePropertyChanged(() => Unit);
            }
        }

        public double Amount
        {
            get
            {
                // Without a process there is no unit to convert from, so the raw stored value is
                // shown and stored as is.
                if (FinishingProcess.Process == null)
                    return FinishingProcess.Amount;

                // The model always stores the amount in the process's own unit; the getter
                // converts it to the user's preferred unit for display, and the setter below
                // converts back.
                return UnitConverter.Current.Convert(FinishingProcess.Amount, FinishingProcess.Process.Unit).Item1;
            }
            set
            {
                if (FinishingProcess.Process == null)
                {
                    FinishingProcess.Amount = value;
                }
                else
                {
                    FinishingProcess.Amount = UnitConverter.Current.ConvertBack(value, FinishingProcess.Process.Unit).Item1;
                }

                RaisePropertyChanged(() => Amount);//mark binding as changed so it gets updated
            }
        }//property: amount

        public string Unit
        {
            get
            {
                // Converting 1 is used only to learn the display unit's label; with no process the
                // unit column shows empty.
                return FinishingProcess.Process != null
                           ? UnitConverter.Current.Convert(1, FinishingProcess.Process.Unit).Item2
                           : "";
            }
        }


        /// <summary>
        /// Errors from this view model's own container take precedence; only when it has none for
        /// the property is the underlying process asked.
        /// </summary>
        public override string this[string propertyName]
        {
            get
            {
                // our local validation rules first
                string err = this.ErrorsContainer.GetErrors(propertyName).FirstOrDefault();
                if (!String.IsNullOrEmpty(err))
                    return err;

                // pass it down to the underlying process
                return ((DomainObject)FinishingProcess)[propertyName];
            }
        }

        public override string Error
        {
            get
            {
                // our local validation rules first
                string err = this.ErrorsContainer.GetErrors(null).FirstOrDefault();
                if (!String.IsNullOrEmpty(err))
                    return err;

                // pass it down to the underlying process
                return ((DomainObject)FinishingProcess).Error;
            }
        }
    }

    public class FinishingViewModel : DomainObject
    {
        public event EventHandler NewRowClicked;

        public FinishingViewModel()
        {
            NewRowCommand = new DelegateCommand(this.NewCommand);
        }

        public ICommand NewRowCommand { get; private set; }
        public void NewCommand()
        {
            // Listeners hear about the click before the row is created and inserted.
            if (NewRowClicked != null)
                NewRowClicked(this, new EventArgs());

            var newProcess = new FinishingItemViewModel
                {
                    FinishingProcess = {Product = Product}
                };
            // Inserts at SelectedRowIndex, which must lie between 0 and the collection's count;
            // with no row ever selected it stays 0, so the new row goes to the top.
            FinishingProcesses.Insert(SelectedRowIndex, newProcess);
        }

        private Product product;

        /// <summary>
        /// Just for storing the index of the last selected row in the grid
        /// </summary>
        public int SelectedRowIndex
        {
            get;
            set;
        }

        public Product Product
        {
            get { return product; }
            set { product = value; }
        }

        public IEnumerable<Process> Processes
        {
            // Throws if Product has not been set.
            get { return Product.FinishingProcesses; }
        }

        private ObservableCollection<FinishingItemViewModel> finishingItems;

        public ObservableCollection<FinishingItemViewModel> FinishingProcesses
        {
            get
            {
                if (finishingItems != null)
                    return finishingItems;

                // Built on first access and cached; it wraps Product.Finishings, so Product must
                // be set before this getter is first read.
                finishingItems =
                    new BoundObservableCollection<FinishingItemViewModel, FinishingProcess>(Product.Finishings,
                        (m => new FinishingItemViewModel { FinishingProcess = m }),
                        (vm => vm.FinishingProcess));
                return finishingItems;
            }
        }

        /// <summary>
        /// InitializingNewItem event handler
        /// </summary>
        public void InitializingNewItem(object sender, InitializingNewItemEventArgs e)
        {
            var model = e.NewItem as FinishingItemViewModel;
            if (model == null)
                return;

            // Don't raise these properties changed events here, because the event will be sent while the user is editing the 
            // "new item" row.  In that scenario, the new row will lose coherency with the rest of the collection, and the user's
            // edit will go to an object that's not in the observable collection.  [Then our auto-save will mean the user loses data.]
            // Really, we shouldn't need to raise the changed events anyway as this handler is setting relevant initial values.
            model.FinishingProcess.Product = Product;
        }

        /// <summary>
        /// Reports the first error found: this view model's own first, then each row's in
        /// collection order; null means no error anywhere.
        /// </summary>
        public override string Error
        {
            get
            {
                // our local validation rules first
                string err = this.ErrorsContainer.GetErrors(null).FirstOrDefault();
                if (!String.IsNullOrEmpty(err))
                    return err;

                // now pass it down to our children's containers
                foreach (var child in FinishingProcesses)
                {
                    err = child.Error;
                    if (!string.IsNullOrEmpty(err))
                        return err;
                }

                // if there was no local error, and no child ones either then we're fine
                return null;
            }
        }
    }//class: FinishingViewModel
}//namespace: Melrezo.ProductDesign.UI
