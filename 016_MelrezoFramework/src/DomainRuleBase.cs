using System;
using System.Collections.Generic;
using Melrezo.Framework.DataAnnotations;
using System.ComponentModel.DataAnnotations;

namespace Melrezo.Framework
{
    /// <summary>
    /// Base class to implement rules for data annotation validation
    /// </summary>
    public abstract class DomainRuleBase : IDomainRule
    {
        private String propertyName;
        
        /// <summary>
        /// Check if the target object adheres to the rule encapsulated in this method.
        /// The specifics of the rule are encapsulated in derived classes.
        /// </summary>
        /// <param name="target">Object under validation.</param>
        /// <param name="results">List of Strings; if the validation fails, this method
        /// should add an english string to this list which describes why the rule failed.</param>
        public abstract void Execute(object target, List<String> results);

        /// <summary>
        /// Construct the base class, specifying the property name to which the rule applies
        /// </summary>
        /// <param name="propertyName">Property name as a string</param>
        public DomainRuleBase(String propertyName)
        {
            this.PropertyName = propertyName;
        }

        /// <summary>
        /// Property name to which this rule applies.
        /// </summary>
        virtual public string PropertyName
        {
            // Never returns null: an unset name reads as empty, and surrounding whitespace is
            // removed. For example, " Age " reads as "Age", while the field keeps the raw value.
            get { return (this.propertyName ?? String.Empty).Trim(); }
            protected set { this.propertyName = value; }
        }
    }
}
