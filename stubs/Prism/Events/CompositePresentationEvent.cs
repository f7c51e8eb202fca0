// Stands in for Microsoft.Practices.Prism (Prism 4, not served by NuGet): only the members the
// program calls, written from its callers.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Microsoft.Practices.Prism.Events
{
    /// <summary>
    /// Event with a payload. Publish calls each subscriber at once on the publishing thread.
    /// Subscribers are held weakly, as Prism does by default: a subscriber whose target object has
    /// been collected is dropped rather than kept alive by the event.
    /// </summary>
    public class CompositePresentationEvent<TPayload>
    {
        private readonly List<Subscription> subscriptions = new List<Subscription>();

        public void Subscribe(Action<TPayload> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            lock (subscriptions)
            {
                subscriptions.Add(new Subscription(action));
            }
        }

        public void Publish(TPayload payload)
        {
            List<Action<TPayload>> actions = new List<Action<TPayload>>();
            lock (subscriptions)
            {
                subscriptions.RemoveAll(subscription => !subscription.TryGetAction(actions));
            }

            foreach (Action<TPayload> action in actions)
            {
                action(payload);
            }
        }

        private class Subscription
        {
            private readonly Action<TPayload> staticAction;
            private readonly WeakReference target;
            private readonly MethodInfo method;

            public Subscription(Action<TPayload> action)
            {
                if (action.Target == null)
                {
                    staticAction = action;
                }
                else
                {
                    target = new WeakReference(action.Target);
                    method = action.Method;
                }
            }

            /// <summary>
            /// Adds the live action to the list; false when its target is gone.
            /// </summary>
            public bool TryGetAction(List<Action<TPayload>> actions)
            {
                if (staticAction != null)
                {
                    actions.Add(staticAction);
                    return true;
                }

                object liveTarget = target.Target;
                if (liveTarget == null)
                {
                    return false;
                }

                actions.Add((Action<TPayload>)Delegate.CreateDelegate(typeof(Action<TPayload>), liveTarget, method));
                return true;
            }
        }
    }
}
