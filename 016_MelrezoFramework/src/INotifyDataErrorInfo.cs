/*
 * Lets an object report whether it has errors, list them per property and announce changes.
 */
using System;
using System.Collections;

namespace Melrezo.Framework
{
    public interface INotifyDataErrorInfo
    {
        bool HasErrors { get; }

        IEnumerable GetErrors(string propertyName);

        event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
    }
}
