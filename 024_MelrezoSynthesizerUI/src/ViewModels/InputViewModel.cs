using System.ComponentModel;
using Melrezo.SynthesizerUI.Base;

namespace Melrezo.SynthesizerUI.ViewModels
{
    public abstract class InputViewModel : ViewModelBase, IDataErrorInfo
    {
        public ModelDefinitionPageViewModel ModelDefinitionPageViewModel { get; set; }

        public string Group
        {
            get { return group; }
        }
        private readonly string group;

        public int Order { get; set; }

        public string Name 
        { 
            get { return name; } 
        }
        private readonly string name;

        /// <summary>
        /// Constructs a new InputViewModel
        /// </summary>
        /// <param name="name">The InputViewModel name</param>
        /// <param name="group">The InputViewModel's group.  Used for headers on the UI and can be NULL.</param>
        /// <param name="order">Optionally specifies the prefferred order of the ViewModel.</param>
        public InputViewModel(string name, string group, int order = 0)
        {
            this.name = name;
            this.group = group;
            this.Order = order;

            // Each option change raises IsVisible so that bindings and IsValid re-evaluate
            // visibility.
            OptionChangedEvent optionChangedEvent = EventManager.EventAggregator.GetEvent<OptionChangedEvent>();
            optionChangedEvent.Subscribe(param => RaisePropertyChanged(() => this.IsVisible));
        }

        public virtual bool IsVisible
        {
            get { return true; }
        }

        /// <summary>
        /// A hidden input always counts as valid, so its errors cannot block the whole page.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                if (!this.IsVisible)
                    return true;

                return base.IsValid;
            }
        }

        public virtual void Reset()
        {
        }

        #region IDataErrorInfo interface

        string IDataErrorInfo.Error
        {
            get { return null; } // Not used since WPF will access this[] directly
        }

        /// <summary>
        /// WPF asks once per bound property. Null means that property has no error.
        /// </summary>
        string IDataErrorInfo.this[string propertyName]
        {
            get { return GetDataError(propertyName); }
        }
        #endregion
    }
}
