/*
 * Makes a view behave like a blocking modal dialog inside its own window. Setting Trigger to true
 * makes the view visible and runs a nested dispatcher frame, so the setter does not return until
 * the frame ends while the UI thread keeps processing messages. Setting Trigger to false, or the
 * view becoming invisible by any other means, stops the frame. The local value of Trigger is then
 * cleared so the next true starts a new modal session.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Threading;

namespace Melrezo.SynthesizerUI.Base
{
    [DesignTimeVisible(visible: false)]
    public class ModalView : ViewBase
    {
        public static readonly DependencyProperty TriggerProperty =
            DependencyProperty.Register(
                name: "Trigger",
                propertyType: typeof(bool),
                ownerType: typeof(ModalView),
                typeMetadata: new FrameworkPropertyMetadata(OnTriggerChange));

        public bool Trigger
        {
            get { return (bool)this.GetValue(TriggerProperty); }
            set { this.SetValue(TriggerProperty, value); }
        }

        /// <summary>
        /// True calls Show and false calls Close; both call VerifyAccess, so Trigger must be
        /// changed on the view's own thread.
        /// </summary>
        public static void OnTriggerChange(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ModalView view = d as ModalView;
            if (null != view)
            {
                if ((bool)e.NewValue)
                {
                    view.Show();
                }
                else
                {
                    view.Close();
                }
            }
        }

        /// <summary>
        /// Non-null only while Show's nested frame is running, which also stops a second Show from
        /// pushing another frame.
        /// </summary>
        private DispatcherFrame dispatcherFrame;

        public ModalView()
        {
            // In the designer the view takes no space, so it does not cover the page being edited.
            if (LicenseUsageMode.Designtime == LicenseManager.UsageMode)
            {
                this.Height = 0d;
                this.Width = 0d;
            }

            this.IsVisibleChanged += this.ModalView_IsVisibleChanged;
        }

        /// <summary>
        /// Ends the modal loop when the view is hidden from outside, such as by a collapsed parent,
        /// so that Show returns.
        /// </summary>
        private void ModalView_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (false == (bool)e.NewValue)
            {
                if (null != this.dispatcherFrame)
                {
                    this.dispatcherFrame.Continue = false;
                    this.dispatcherFrame = null;
                    this.ClearValue(TriggerProperty);
                }
            }
        }

        private void Close()
        {
            this.VerifyAccess();

            this.Visibility = Visibility.Hidden;

            if (null != this.dispatcherFrame)
            {
                this.dispatcherFrame.Continue = false;
                this.dispatcherFrame = null;
                this.ClearValue(TriggerProperty);
            }
        }

        private void Show()
        {
            this.VerifyAccess();

            this.Visibility = Visibility.Visible;

            if (null == this.dispatcherFrame)
            {
                try
                {
                    // PushModal marks a modal loop as active for ComponentDispatcher; the finally
                    // block pops it even if PushFrame throws.
                    System.Windows.Interop.ComponentDispatcher.PushModal();
                    this.dispatcherFrame = new DispatcherFrame();
                    // Blocks here until Close or the visibility handler sets Continue to false.
                    Dispatcher.PushFrame(this.dispatcherFrame);
                }
                finally
                {
                    System.Windows.Interop.ComponentDispatcher.PopModal();
                    this.ClearValue(TriggerProperty);
                }
            }
        }
    }
}
