/*
 * A property-scoped rule whose check is a parameterless function; Execute ignores the target, so
 * the function must capture whatever state it tests.
 */
using System;
using System.Collections.Generic;

namespace Melrezo.Framework
{
    public class DomainRule : DomainRuleBase
    {
        private Func<bool> Func { get; set; }

        public DomainRule(string propertyName, string errorMessage, Func<bool> func)
            : base(propertyName)
        {
            if (func == null)
            {
                throw new ArgumentNullException("func");
            }

            ErrorMessage = errorMessage;
            Func = func;
        }

        public virtual string ErrorMessage { get; private set; }

        public override void Execute(Object domainObject, List<String> results)
        {
            // False means broken: the stored message is appended, even if it is null.
            if (!Func.Invoke())
            {
                results.Add(ErrorMessage);
            }
        }
    }
}
