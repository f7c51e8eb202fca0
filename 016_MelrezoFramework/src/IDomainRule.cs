/*
 * A rule tagged with a property name that appends failure messages to a list.
 */
using System;
using System.Collections.Generic;

namespace Melrezo.Framework
{
    public interface IDomainRule
    {
        string PropertyName { get; }

        void Execute(Object target, List<String> results);
    }
}
