/*
 * Base for domain objects that combines property-change notification with validation reported
 * through both IDataErrorInfo and INotifyDataErrorInfo. Setters go through SetProperty, which
 * stores a changed value, raises PropertyChanged and validates the property against a lazily built
 * DomainRules set. Broken-rule messages are stored in a lazily created ErrorsContainer, which is
 * given RaiseErrorsChanged so it can raise ErrorsChanged. An optional Next object forms a chain
 * whose rules, errors and HasErrors are merged into this object's results.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Melrezo.Framework
{
    public abstract class DomainObject : INotifyPropertyChanged, IDataErrorInfo, INotifyDataErrorInfo
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Converts a lambda such as () =&gt; Name into the property-name string and then uses the
        /// string overload.
        /// </summary>
        protected void RaisePropertyChanged<T>(System.Linq.Expressions.Expression<System.Func<T>> propertyExpresssion)
        {
            string propertyName = PropertySupport.ExtractPropertyName(propertyExpresssion);

            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Raises the property changed event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread cannot leave a null to be called. In this base implementation, every
            // notification is also followed by validation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }

            //Datat annotations validation
            ValidateProperty(propertyName);
        }

        /// <summary>
        /// Sets the property, raising PropertyChangedEvents when modified
        /// (if the value is different).
        /// </summary> 
        protected void SetProperty<T>(ref T field, T value, System.Linq.Expressions.Expression<System.Func<T>> propertyExpression)
        {
            // Compares with object.Equals, so an equal value returns early and raises neither
            // notification nor validation.
            if ((field == null && value == null) || Equals(field, value))
            {
                return;
            }

            field = value;
            string propertyName = PropertySupport.ExtractPropertyName(propertyExpression);
            RaisePropertyChanged(propertyName);
            ValidateProperty(propertyName);
        }

        /// <summary>
        /// Validates first so the message reflects current values, including Next's rules for the
        /// same name, and returns the first message or null.
        /// </summary>
        public virtual string this[string columnName]
        {
            get
            {
                ValidateProperty(columnName);
                return ErrorsContainer.GetErrors(columnName).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the first message stored under a null property name, or null when there is none.
        /// </summary>
        public virtual string Error
        {
            get
            {
                return ErrorsContainer.GetErrors(null).FirstOrDefault();
            }
        }

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

        public virtual bool HasErrors
        {
            get
            {
                // Recurses along the Next chain, so any linked object with errors makes this true.
                return ErrorsContainer.HasErrors || (Next != null && Next.HasErrors);
            }
        }

        public IEnumerable GetErrors(string propertyName)
        {
            // Appends the errors reported by Next, which are gathered recursively, after this
            // object's own errors.
            var innerErrors = Next != null ? (IEnumerable<string>)Next.GetErrors(propertyName) : new string[] { };
            return ErrorsContainer.GetErrors(propertyName).Concat(innerErrors);
        }

        private DomainRules domainRules;
        protected DomainRules DomainRules
        {
            get
            {
                // Built on first use, so data annotations and AddRules are set up only once for
                // each instance.
                if (domainRules == null)
                {
                    domainRules = new DomainRules(this);
                    // The field is already assigned, so this property access returns it instead of
                    // building the rules again, and overrides of AddRules can use DomainRules in
                    // the same way.
                    DomainRules.AddDataAnnotations();
                    AddRules();
                }
                return domainRules;
            }
        }

        /// <summary>
        /// Implement this method to provide custom rules (registered in member object DomainRules).
        /// </summary>
        protected virtual void AddRules()
        {            
        }

        private ErrorsContainer<string> errorsContainer;

        protected virtual void ValidateProperty(string propertyName)
        {
            // Merges this object's broken rules with those of Next's rules for the same property
            // name, then stores the combined list under that name.
            var brokenRules = DomainRules.GetBrokenRules(propertyName).Concat(Next != null ? Next.DomainRules.GetBrokenRules(propertyName) : Array.AsReadOnly(new string[0]));
            ErrorsContainer.SetErrors(propertyName, brokenRules);
        }

        protected ErrorsContainer<string> ErrorsContainer
        {
            get
            {
                if (errorsContainer == null)
                {
                    errorsContainer = new ErrorsContainer<string>(RaiseErrorsChanged);
                }
                return errorsContainer;
            }
        }

        protected void RaiseErrorsChanged(string propertyName)
        {
            OnErrorsChanged(new DataErrorsChangedEventArgs(propertyName));
        }

        protected virtual void OnErrorsChanged(DataErrorsChangedEventArgs e)
        {
            var errorsChanged = ErrorsChanged;
            if (errorsChanged != null)
            {
                errorsChanged(this, e);
            }
        }

        /// <summary>
        /// A link to another DomainObject.
        /// </summary>
        public DomainObject Next { get; set; }
    }
}
