/*
 * Raises a property-change notification for an object through a handler the caller passes in. The
 * property name comes either as a string or from a property lambda resolved by PropertySupport.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;

namespace Melrezo.Framework
{
    public static class ObservableObjectExtensions
    {
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Extension method")]
        public static void RaisePropertyChanged<T>(this INotifyPropertyChanged obj, Expression<Func<T>> propertyExpresssion, PropertyChangedEventHandler handler)
        {
            string propertyName = PropertySupport.ExtractPropertyName(propertyExpresssion);
            RaisePropertyChanged(obj, propertyName, handler);
        }

        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Extension method")]
        public static void RaisePropertyChanged(this INotifyPropertyChanged obj, string propertyName, PropertyChangedEventHandler handler)
        {
            // A null handler means no subscribers, so nothing is raised; the object itself is
            // passed as sender.
            if (handler != null)
            {
                handler(obj, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
