using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Melrezo.SynthesizerUI.Base
{
    /// <summary>
    /// Represents a class for showing a dialog to the user.
    /// </summary>
    public class ModalDialog : Control
    {
        /// <summary>
        /// Registers the <see cref="ShowProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ShowProperty =
            DependencyProperty.Register(
                name: "Show",
                propertyType: typeof(bool),
                ownerType: typeof(ModalDialog),
                typeMetadata: new FrameworkPropertyMetadata(OnShowChanged));

        /// <summary>
        /// Registers the <see cref="DialogTemplateProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty DialogTemplateProperty =
            DependencyProperty.Register(
                name: "DialogTemplate",
                propertyType: typeof(DataTemplate),
                ownerType: typeof(ModalDialog));

        /// <summary>
        /// Registers the <see cref="TitleProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(
                name: "Title",
                propertyType: typeof(string),
                ownerType: typeof(ModalDialog),
                typeMetadata: new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Registers the <see cref="CancelCommandProperty"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty CancelCommandProperty =
            DependencyProperty.Register(
                name: "CancelCommand",
                propertyType: typeof(ICommand),
                ownerType: typeof(ModalDialog),
                typeMetadata: new FrameworkPropertyMetadata(null));

        /// <summary>
        /// Gets or sets a value indicating whether this dialog should show.
        /// </summary>
        public bool Show
        {
            get { return (bool)this.GetValue(ShowProperty); }
            set { this.SetValue(ShowProperty, value); }
        }

        /// <summary>
        /// Gets or sets the content template of this dialog.
        /// </summary>
        public DataTemplate DialogTemplate
        {
            get { return (DataTemplate)this.GetValue(DialogTemplateProperty); }
            set { this.SetValue(DialogTemplateProperty, value); }
        }

        /// <summary>
        /// Gets or sets the title of this dialog.
        /// </summary>
        public string Title
        {
            get { return (string)this.GetValue(TitleProperty); }
            set { this.SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Gets or sets the command object is executed when this dialog is closing.
        /// </summary>
        public ICommand CancelCommand
        {
            get { return (ICommand)this.GetValue(CancelCommandProperty); }
            set { this.SetValue(CancelCommandProperty, value); }
        }

        private Window window;
        private bool isClosing;

        /// <summary>
        /// Called when the value of the property <see cref="ShowProperty"/> changes.
        /// </summary>
        /// <param name="d">The <see cref="DependencyObject"/> of the property.</param>
        /// <param name="e">The event data.</param>
        public static void OnShowChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // isClosing is set only while windowClosed runs CancelCommand. Any change to Show made
            // by that command then opens or closes no window, because the window is already gone.
            ModalDialog dialog = d as ModalDialog;
            if (dialog != null && !dialog.isClosing)
            {
                dialog.ShowDialog((bool)e.NewValue);
            }
        }

        /// <summary>
        /// Shows this dialog window if <paramref name="value"/> is true; otherwise, closes this dialog window.
        /// </summary>
        /// <param name="value">Whether this dialog should be shown or closed.</param>
        private void ShowDialog(bool value)
        {
            // Unhooking Closed before closing means a close started by Show=false does not run
            // windowClosed or CancelCommand.
            if (!value)
            {
                if (this.window != null)
                {
                    this.window.Closed -= this.windowClosed;
                    this.window.Close();
                    this.window = null;
                }

                return;
            }

            // Setting Show to true again while the window is open does nothing.
            if (this.window != null)
            {
                return;
            }

            this.window = new Window();
            this.window.SizeToContent = SizeToContent.WidthAndHeight;
            this.window.ResizeMode = ResizeMode.NoResize;
            this.window.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // DialogTemplate must be set before Show becomes true. Each opening builds fresh
            // content from the template.
            this.window.Content = this.DialogTemplate.LoadContent();
            // The window's DataContext follows this control one way, so the template content binds
            // to the same data.
            this.BindControlToWindow("DataContext", DataContextProperty);

            // When Title is null, the window keeps its default title. That local assignment
            // replaces the Title binding made just before it.
            string windowTitle = this.window.Title;
            this.BindControlToWindow("Title", Window.TitleProperty);
            if (this.Title == null)
            {
                this.window.Title = windowTitle;
            }

            // Walks up the visual tree to the hosting Window so it can be the owner that
            // CenterOwner positions against. With no Window ancestor, Owner stays null.
            DependencyObject parent = this;
            while (parent != null && (parent is Window) == false)
            {
                parent = VisualTreeHelper.GetParent(parent);
            }

            this.window.Owner = parent as Window;
            this.window.Closed += this.windowClosed;
            this.window.UpdateLayout();

            // ShowDialog blocks until the window closes, so the change of Show that opened it does
            // not complete until then.
            this.window.ShowDialog();
        }

        private System.Windows.Data.Binding BindControlToWindow(string propertyName,
            DependencyProperty dependencyProperty)
        {
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding(propertyName);
            binding.Source = this;
            binding.Mode = BindingMode.OneWay;
            BindingOperations.SetBinding(this.window, dependencyProperty, binding);
            return binding;
        }

        /// <summary>
        /// Runs when the window closes by any means other than Show=false. Clearing the window
        /// first lets the next Show=true create a new one.
        /// </summary>
        private void windowClosed(object sender, System.EventArgs e)
        {
            this.isClosing = true;
            if (this.window != null)
            {
                this.window.Closed -= this.windowClosed;
                this.window = null;
            }

            if (this.CancelCommand != null && this.CancelCommand.CanExecute(null))
            {
                this.CancelCommand.Execute(null);
            }

            this.isClosing = false;
        }
    }
}
