// Stands in for Microsoft.Practices.Prism (Prism 4, not served by NuGet): only the members the
// program calls, written from its callers.
using System;

namespace Microsoft.Practices.Prism.Interactivity.InteractionRequest
{
    /// <summary>
    /// Base of the objects a view model hands to its view through an interaction request.
    /// </summary>
    public class Notification
    {
    }

    /// <summary>
    /// Carries a raised request's object, and the callback the view calls once the interaction
    /// is over.
    /// </summary>
    public class InteractionRequestedEventArgs : EventArgs
    {
        public InteractionRequestedEventArgs(Notification context, Action callback)
        {
            Context = context;
            Callback = callback;
        }

        public Notification Context { get; private set; }

        public Action Callback { get; private set; }
    }

    /// <summary>
    /// What a view listens to for a view model's requests.
    /// </summary>
    public interface IInteractionRequest
    {
        event EventHandler<InteractionRequestedEventArgs> Raised;
    }

    /// <summary>
    /// Lets a view model ask its view for an interaction, such as a dialog, without knowing the
    /// view; the callback gets the object back when the view is done with it.
    /// </summary>
    public class InteractionRequest<T> : IInteractionRequest where T : Notification
    {
        public event EventHandler<InteractionRequestedEventArgs> Raised;

        public void Raise(T context, Action<T> callback)
        {
            var handler = Raised;
            if (handler != null)
            {
                handler(this, new InteractionRequestedEventArgs(context, () => callback(context)));
            }
        }
    }
}
