/*
 * Immutable record of one UI validation failure, identified by the data item and property it
 * concerns.
 */
using System;

namespace Melrezo.SynthesizerUI.Base
{
    public class UIValidationError
    {
        public string DataItemName { get; private set; }

        public string ErrorMessage { get; private set; }

        public string PropertyName { get; private set; }

        /// <summary>
        /// For data item "Osc1" and property "Gain" the key is "Osc1:Gain"; ViewModelBase uses it
        /// so that a newer error for the same pair replaces the older one.
        /// </summary>
        public string Key
        {
            get { return String.Format("{0}:{1}", DataItemName, PropertyName); }
        }

        public UIValidationError(string dataItemName, string propertyName, string errorMessage)
        {
            DataItemName = dataItemName;
            PropertyName = propertyName;
            ErrorMessage = errorMessage;
        }

        public override string ToString()
        {
            return String.Format("DataItem: {0}, PropertyName: {1}, Error: {2}", DataItemName, PropertyName,
                ErrorMessage);
        }
    }
}
