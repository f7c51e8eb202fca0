/*
 * Minimal base for view models that raises PropertyChanged by name or from a property lambda,
 * without the validation that DomainObject adds.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System;

namespace Melrezo.Framework
{
    public class ViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpresssion)
        {
            string propertyName = PropertySupport.ExtractPropertyName(propertyExpresssion);

            RaisePropertyChanged(propertyName);
        }

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // The local copy keeps the null check and the call on the same delegate.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
