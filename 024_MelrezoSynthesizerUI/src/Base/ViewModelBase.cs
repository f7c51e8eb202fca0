/*
 * View model base that tracks two independent sets of errors. UI validation errors are keyed by
 * UIValidationError.Key, and each change raises notifications for the error count and the
 * user-message property. Data errors are plain strings keyed by name, are read through
 * GetDataError and raise no notifications. IsValid is true only when both sets are empty.
 */
using System.Collections.Generic;
using Melrezo.Framework;

namespace Melrezo.SynthesizerUI.Base
{
    public class ViewModelBase : ViewModel
    {
        private readonly Dictionary<string, UIValidationError> UIValidationErrorDictionary = new Dictionary<string, UIValidationError>();

        public int UIValidationErrorCount
        {
            get { return UIValidationErrorDictionary.Count; }
        }

        /// <summary>
        /// Remove followed by Add replaces an existing entry with the same key, so the count is the
        /// number of distinct data item and property pairs.
        /// </summary>
        public void AddUIValidationError(UIValidationError e)
        {
            UIValidationErrorDictionary.Remove(e.Key);
            UIValidationErrorDictionary.Add(e.Key, e);
            base.RaisePropertyChanged("UIValidationErrorUserMessages");
            base.RaisePropertyChanged("UIValidationErrorCount");
        }

        protected void ClearUIValidationErrors()
        {
            UIValidationErrorDictionary.Clear();
            base.RaisePropertyChanged("UIValidationErrorUserMessages");
            base.RaisePropertyChanged("UIValidationErrorCount");
        }

        public void RemoveUIValidationError(UIValidationError e)
        {
            UIValidationErrorDictionary.Remove(e.Key);
            base.RaisePropertyChanged("UIValidationErrorUserMessages");
            base.RaisePropertyChanged("UIValidationErrorCount");
        }

        /// <summary>
        /// Setting a key again overwrites the earlier message.
        /// </summary>
        private readonly Dictionary<string, string> DataErrorInfoDictionary = new Dictionary<string, string>();

        public void AddDataError(string key, string error)
        {
            DataErrorInfoDictionary[key] = error;
        }

        protected void ClearDataErrors()
        {
            DataErrorInfoDictionary.Clear();
        }

        public void RemoveDataError(string key)
        {
            if (DataErrorInfoDictionary.ContainsKey(key))
            {
                DataErrorInfoDictionary.Remove(key);
            }
        }

        /// <summary>
        /// Returns null when the key has no error, which IDataErrorInfo consumers read as valid.
        /// </summary>
        public string GetDataError(string key)
        {
            if (DataErrorInfoDictionary.ContainsKey(key))
            {
                return DataErrorInfoDictionary[key];
            }

            return null;
        }

        public virtual bool IsValid
        {
            get
            {
                return UIValidationErrorDictionary.Count == 0 && DataErrorInfoDictionary.Count == 0;
            }
        }
    }
}
