// Stands in for Microsoft.Practices.Prism (Prism 4, not served by NuGet): only the members the
// program calls, written from its callers.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Prism.Events
{
    /// <summary>
    /// Hands out one event object per event type, so publishers and subscribers that share this
    /// aggregator meet on the same event.
    /// </summary>
    public class EventAggregator
    {
        private readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

        public TEventType GetEvent<TEventType>() where TEventType : class, new()
        {
            lock (events)
            {
                object existing;
                if (!events.TryGetValue(typeof(TEventType), out existing))
                {
                    existing = new TEventType();
                    events.Add(typeof(TEventType), existing);
                }
                return (TEventType)existing;
            }
        }
    }
}
