/*
 * Runs a multi-tab properties dialog. Each tab view-model added through AddTab is subscribed to
 * for error and property-change notifications, and the dialog's HasErrors and HasChanges are
 * recomputed across all tabs whenever a tab reports a change. Those two flags gate the Apply and
 * OK commands through their CanExecute predicates, and their setters raise CanExecuteChanged so
 * bound buttons refresh. Apply pushes changes into every tab implementing IApplyChanges and then
 * raises the Apply event. OK does the same and then sets DialogResult to true, while Cancel sets
 * DialogResult to false and then discards changes in each such tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Melrezo.CES.Windows.Common;
using Melrezo.Core;
using Melrezo.Framework;
using Melrezo.PresentationFramework;
using Microsoft.Practices.Prism.Commands;

namespace Melrezo.CES.Windows.Charting
{
    /// <summary>
    /// Dialog view-model for editing a <see cref="LineProperties" />
    /// </summary>
    public sealed class LinePropertiesDialogViewModel : MultiTabBaseViewModel, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// True while at least one tab implementing INotifyDataErrorInfo reports errors.
        /// </summary>
        private bool hasErrors;

        /// <summary>
        /// True while at least one tab implementing IApplyChanges reports pending changes.
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// Null until OK or Cancel runs, then true for OK and false for Cancel.
        /// </summary>
        private bool? dialogResult;

        private DelegateCommand applyCommand;

        private DelegateCommand okCommand;

        private DelegateCommand cancelCommand;


        #endregion

        #region Constructors


        /// <summary>
        /// Constructor
        /// </summary>
        public LinePropertiesDialogViewModel(IEnumerable<ISelectionItemViewModel> viewModels)
            : base()
        {
            if (viewModels == null)
            {
                throw new ArgumentNullException("viewModels");
            }

            // The field already starts false, so this assignment finds no change and raises no
            // notification.
            HasErrors = false;

            // Tabs go through the overridden AddTab so that each one is subscribed to for error
            // and change tracking.
            foreach (ISelectionItemViewModel sivm in viewModels)
            {
                AddTab(sivm);
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Event raised when requested to Apply
        /// </summary>
        public event EventHandler Apply;

        /// <summary>
        /// Event raised in response to a property value update.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// The has errors.
        /// </summary>
        public bool HasErrors
        {
            get
            {
                return this.hasErrors;
            }

            private set
            {
                if (this.hasErrors != value)
                {
                    this.hasErrors = value;

                    this.NotifyPropertyChanged("HasErrors");
                    // The command getters create their commands lazily, so this works even before
                    // any view has bound to them.
                    ApplyCommand.RaiseCanExecuteChanged();
                    OkCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// The has changes.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return this.hasChanges;
            }

            private set
            {
                if (this.hasChanges != value)
                {
                    this.hasChanges = value;

                    this.NotifyPropertyChanged("HasChanges");
                    // Only Apply depends on HasChanges, so OK stays enabled when nothing has
                    // changed as long as there are no errors.
                    ApplyCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// The result of the dialog
        /// </summary>
        public bool? DialogResult
        {
            get
            {
                return this.dialogResult;
            }

            // Unlike the other setters, this one raises the notification even when the value is
            // unchanged.
            set
            {
                this.dialogResult = value;
                this.NotifyPropertyChanged("DialogResult");
            }
        }

        /// <summary>
        /// Binding for the apply command
        /// </summary>
        public DelegateCommand ApplyCommand
        {
            get
            {
                // Apply is enabled only when HasErrors is false and HasChanges is true. For
                // example, a valid tab with no edits leaves Apply disabled.
                return this.applyCommand ??
                    (this.applyCommand = new DelegateCommand(OnRequestApply, () => !HasErrors && HasChanges));
            }
        }

        /// <summary>
        /// Binding for the OK command
        /// </summary>
        public DelegateCommand OkCommand
        {
            get
            {
                // OK ignores HasChanges, so it can confirm the dialog with nothing to apply.
                return this.okCommand ??
                    (this.okCommand = new DelegateCommand(OnRequestOk, () => !HasErrors));
            }
        }

        /// <summary>
        /// Binding for the Cancel command
        /// </summary>
        public System.Windows.Input.ICommand CancelCommand
        {
            get
            {
                return this.cancelCommand ??
                    (this.cancelCommand = new DelegateCommand(OnRequestCancel));
            }
        }

        #endregion

        #region Overrides of MultiTabBaseViewModel

        /// <summary>
        /// Requests to add a tab
        /// </summary>
        public override bool AddTab(ISelectionItemViewModel viewModel)
        {
            // Handlers are attached only when the base class accepts the tab. A rejected tab
            // returns false and gets no subscriptions.
            if (base.AddTab(viewModel))
            {
                var notifyDataErrorInfo = viewModel as Melrezo.Framework.INotifyDataErrorInfo;

                if (notifyDataErrorInfo != null)
                {
                    notifyDataErrorInfo.ErrorsChanged += ErrorsChangedEvent;
                }

                // A tab may implement either interface, both, or neither, and each subscription is
                // made independently.
                var notifyPropertyChanged = viewModel as INotifyPropertyChanged;

                if (notifyPropertyChanged != null)
                {
                    notifyPropertyChanged.PropertyChanged += PropertyChangedEvent;
                }

                return true;
            }

            return false;
        }

        #endregion


        #region Events 

        private void ErrorsChangedEvent(object sender, Melrezo.Framework.DataErrorsChangedEventArgs e)
        {
            var hasErrors = false;

            // Recomputed over every tab rather than from sender, since one tab clearing its errors
            // says nothing of the others. Tabs that don't implement INotifyDataErrorInfo are
            // skipped.
            foreach (Melrezo.Framework.INotifyDataErrorInfo ndei in ViewModels.OfType<Melrezo.Framework.INotifyDataErrorInfo>())
            {
                if (ndei.HasErrors)
                {
                    hasErrors = true;
                    break;
                }
            }

            // The setter raises notifications only if the recomputed value differs from the
            // current one.
            this.HasErrors = hasErrors;
        }

        private void PropertyChangedEvent(object sender, PropertyChangedEventArgs e)
        {
            // Only "HasChanges" notifications matter here. Any other property name from a tab is
            // ignored.
            switch (e.PropertyName)
            {
                case "HasChanges":
                    this.HasChangesChanged();
                    break;
            }
        }
        #endregion 

        private void HasChangesChanged()
        {
            var hasChanges = false;

            // Tabs that don't implement IApplyChanges are skipped here, as in the apply loops.
            foreach (IApplyChanges ndei in ViewModels.OfType<IApplyChanges>())
            {
                if (ndei.HasChanges)
                {
                    hasChanges = true;
                    break;
                }
            }

            this.HasChanges = hasChanges;
        }

        private void OnRequestApply()
        {
            // The Where filter keeps only IApplyChanges tabs, so the foreach cast can't fail.
            foreach (IApplyChanges ac in this.ViewModels.Where(vm => vm is IApplyChanges))
            {
                ac.OnApplyChanges();
            }

            // The event is raised after every tab has applied its changes, so handlers see the
            // updated state. DialogResult is left untouched, so the dialog stays open.
            this.RaiseApplyButtonPress();
        }

        private void RaiseApplyButtonPress()
        {
            var eventArgs = new EventArgs();

            // Copying the delegate to a local first means a subscriber removed between the null
            // check and the call can't cause a null invocation.
            EventHandler handler = this.Apply;

            if (handler != null)
            {
                handler(this, eventArgs);
            }
        }

        private void OnRequestOk()
        {
            foreach (IApplyChanges ac in this.ViewModels.Where(vm => vm is IApplyChanges))
            {
                ac.OnApplyChanges();
            }

            // Set only after all tabs have applied, so anything reacting to DialogResult sees the
            // applied state.
            this.DialogResult = true;
        }

        private void OnRequestCancel()
        {
            // DialogResult changes before the tabs discard, so handlers of that notification run
            // while the edits are still pending.
            this.DialogResult = false;

            foreach (IApplyChanges ac in this.ViewModels.Where(vm => vm is IApplyChanges))
            {
                ac.OnDiscardChanges();
            }
        }

        private void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void NotifyPropertyChanged(String propertyName)
        {
            // Same local-copy pattern as RaiseApplyButtonPress, which guards against the handler
            // becoming null between the check and the call.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        
    }
}
