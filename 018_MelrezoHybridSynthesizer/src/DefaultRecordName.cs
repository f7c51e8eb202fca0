using Melrezo.Framework;
using System.ComponentModel;

namespace Melrezo.HybridSynthesizer
{
    /// <summary>
    /// Provides a default record name based on a model parameter.
    /// Notifies of changes to the value via the standard INotifyPropertyChanged interface
    /// </summary>
    public class DefaultRecordName : DomainObject, IRecordName, INotifyPropertyChanged, IGroupHeader
    {
        string strValue;

        /// <summary>
        /// Constructs DefaultRecordName
        /// </summary>
        internal DefaultRecordName(string Name, string Description)
        {
            this.Name = Name;
            this.Description = Description;
        }

        /// <summary>
        /// Header is used as part of a group header 
        /// </summary>
        public string Header { get; set; }

        /// <summary>
        /// The order in parameters appear within the UI.
        /// Note that groups which have no header appear in an unpredictable place
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// Gets the name of this parameter
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the description of this parameter
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Gets or sets the value of this DefaultRecordName
        /// </summary>
        public string Value
        {
            get { return strValue; }
            set
            {
                // Assigning an unchanged value raises no PropertyChanged event.
                if (strValue == value) return;
                strValue = value;
                RaisePropertyChanged(() => Value);
            }
        }

        /// <summary>
        /// Dummy method, always returns true
        /// </summary>
        public bool IsVisible { get { return true; } }
    }
}
