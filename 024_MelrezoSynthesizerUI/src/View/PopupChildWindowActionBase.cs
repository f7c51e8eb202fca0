namespace Melrezo.SynthesizerUI.View
{
    using System;
    using System.Windows;
    using Microsoft.Practices.Prism.Interactivity.InteractionRequest;

    /// <summary>
    /// Placed in a view with its SourceObject bound to a view model's interaction request: each
    /// time the request is raised, it shows the window that GetChildWindow makes for the request's
    /// object as a dialog of the view's window, then hands the object back to the view model.
    /// </summary>
    public abstract class PopupChildWindowActionBase : FrameworkElement
    {
        public static readonly DependencyProperty SourceObjectProperty =
            DependencyProperty.Register("SourceObject", typeof(IInteractionRequest), typeof(PopupChildWindowActionBase),
                new PropertyMetadata(OnSourceObjectChanged));

        public IInteractionRequest SourceObject
        {
            get { return (IInteractionRequest)GetValue(SourceObjectProperty); }
            set { SetValue(SourceObjectProperty, value); }
        }

        /// <summary>
        /// Makes the window that shows the notification.
        /// </summary>
        protected abstract Window GetChildWindow(Notification notification);

        private static void OnSourceObjectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var action = (PopupChildWindowActionBase)d;
            if (e.OldValue != null)
            {
                ((IInteractionRequest)e.OldValue).Raised -= action.OnRaised;
            }

            if (e.NewValue != null)
            {
                ((IInteractionRequest)e.NewValue).Raised += action.OnRaised;
            }
        }

        private void OnRaised(object sender, InteractionRequestedEventArgs e)
        {
            Window window = GetChildWindow(e.Context);
            window.Owner = Window.GetWindow(this);
            window.ShowDialog();
            e.Callback();
        }
    }
}
