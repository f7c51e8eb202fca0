using System.ComponentModel;
using System.Linq.Expressions;
using System;

namespace Melrezo.Framework
{
    /// <summary>
    /// Base class for all ViewModel classes in the application.
    /// It provides support for property change notifications.
    /// This class is abstract.
    /// </summary>
    public abstract class ObservableObject : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpresssion)
        {
            // Passes the current delegate, which is null when nothing is subscribed, so the helper
            // must handle null.
            this.RaisePropertyChanged(propertyExpresssion, PropertyChanged);
        }
    }
}
