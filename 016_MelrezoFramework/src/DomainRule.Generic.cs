/*
 * A property-scoped rule that tests the target with a typed predicate and records a fixed error
 * message when the predicate returns false.
 */
using System;
using System.Collections.Generic;

namespace Melrezo.Framework
{
    public class DomainRule<T> : DomainRuleBase where T : class
    {
        private Predicate<T> Predicate { get; set; }
        public virtual string ErrorMessage { get; private set; }       
            
        public DomainRule(string propertyName, string errorMessage, Predicate<T> predicate)
            : base(propertyName)
        {
            if (predicate == null)
            {
                throw new ArgumentNullException("predicate");
            }

            ErrorMessage = errorMessage;
            Predicate = predicate;
        }

        public override void Execute(Object domainObject, List<String> results)
        {
            // The as-cast yields null when the target is not a T, so the predicate must cope with
            // null input.
            if (!Predicate(domainObject as T))
            {
                results.Add(ErrorMessage);               
            }
        }
    }
}
