/*
 * Keeps validation errors keyed by property name and calls the constructor's callback with the key
 * whenever a property's errors are stored or removed. SetErrors is the only writer; ClearErrors
 * and the lambda overloads route through it after PropertySupport resolves the name. Empty error
 * sets are never stored, so the dictionary holds only properties that currently have errors.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;

namespace Melrezo.Framework
{
    public class ErrorsContainer<T>
    {
        /// <summary>
        /// Shared empty result for unknown property names, so a lookup does not allocate.
        /// </summary>
        private static readonly T[] noErrors = new T[0];
        private readonly Action<string> raiseErrorsChanged;

        private readonly Dictionary<string, List<T>> validationResults;

        public ErrorsContainer(Action<string> raiseErrorsChanged)
        {
            if (raiseErrorsChanged == null)
            {
                throw new ArgumentNullException("raiseErrorsChanged");
            }

            this.raiseErrorsChanged = raiseErrorsChanged;
            validationResults = new Dictionary<string, List<T>>();
        }

        public bool HasErrors
        {
            // This holds only because SetErrors removes a key instead of storing an empty list.
            get { return validationResults.Count != 0; }
        }

        public void ClearErrors<TProperty>(Expression<Func<TProperty>> propertyExpresssion)
        {
            string propertyName = PropertySupport.ExtractPropertyName(propertyExpresssion);
            ClearErrors(propertyName);
        }

        public void ClearErrors(string propertyName)
        {
            SetErrors(propertyName, new List<T>());
        }

        public IEnumerable<T> GetErrors<TProperty>(Expression<Func<TProperty>> propertyExpresssion)
        {
            return GetErrors(PropertySupport.ExtractPropertyName(propertyExpresssion));
        }

        public IEnumerable<T> GetErrors(string propertyName)
        {
            // Null asks for every error across all properties, concatenated in dictionary order;
            // an empty string instead returns only errors stored under the empty key.
            if (propertyName == null)
            {
                var allErrors = new List<T>();

                foreach (var validationResult in validationResults)
                {
                    allErrors.AddRange(validationResult.Value);
                }

                return allErrors;
            }

            List<T> foundResults;
            if (validationResults.TryGetValue(propertyName, out foundResults))
            {
                // Returns the stored list itself rather than a copy.
                return foundResults;
            }

            return noErrors;
        }

        public void SetErrors<TProperty>(Expression<Func<TProperty>> propertyExpresssion, IEnumerable<T> propertyErrors)
        {
            string propertyName = PropertySupport.ExtractPropertyName(propertyExpresssion);

            SetErrors(propertyName, propertyErrors);
        }

        public void SetErrors(string propertyName, IEnumerable<T> newValidationResults)
        {
            // Null is stored under the empty key, and the callback receives the empty string.
            string key = propertyName ?? string.Empty;

            bool existingResults = validationResults.ContainsKey(key);
            bool newResults = ((newValidationResults != null) && (newValidationResults.Count() > 0));

            // Nothing stored and nothing to store: return without raising, so clearing an
            // error-free property is silent.
            if (!existingResults && !newResults)
            {
                return;
            }

            if (newResults)
            {
                // Copies the input, so the stored errors do not change if the caller's list
                // changes later.
                validationResults[key] = new List<T>(newValidationResults);
                raiseErrorsChanged(key);
            }
            else
            {
                validationResults.Remove(key);
                raiseErrorsChanged(key);
            }
        }
    }

    [SuppressMessage("Microsoft.Design", "CA1003:UseGenericEventHandlerInstances", Justification = "Implements INotifyDataErrorInfo")]
    public sealed class DataErrorsChangedEventArgs : EventArgs
    {
        public DataErrorsChangedEventArgs(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; private set; }
    }
}
