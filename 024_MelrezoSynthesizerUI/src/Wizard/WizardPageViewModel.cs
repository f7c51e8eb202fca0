namespace Melrezo.SynthesizerUI.Wizard
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Base;

    /// <summary>
    /// Base VM class for pages within the wizard
    /// </summary>
    /// <typeparam name="T">The type of model contained in this page.</typeparam>
    public abstract class WizardPageViewModel<T> : ViewModelBase
    {
        /// <summary>
        /// Backing field for <see cref="IsCurrentPage"/>
        /// </summary>
        private bool isCurrentPage;

        /// <summary>
        /// Model for the page
        /// </summary>
        private T model;

        /// <summary>
        /// Initializes a new instance of the <see cref="WizardPageViewModel&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="model">The model.</param>
        protected WizardPageViewModel(T model)
        {
            // Goes through the virtual setter, so a derived override runs before the derived
            // constructor.
            this.Model = model;
        }

        /// <summary>
        /// Gets the header for the wizard.
        /// </summary>
        /// <value>The wizard header VM.</value>
        public abstract object Header { get; }

        /// <summary>
        /// Gets the model contained within this page
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Inheritance from GalaxyBase can cause VS hang")]
        public virtual T Model
        {
            [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "VS2008 bug with caching XAML designer")]
            get { return this.model; }

            set
            {
                this.model = value;
                RaisePropertyChanged("Model");
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is the current page.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is the current page; otherwise, <c>false</c>.
        /// </value>
        public bool IsCurrentPage
        {
            get
            {
                return this.isCurrentPage;
            }

            set
            {
                // Skips notification when unchanged, so page switching raises IsCurrentPage only
                // on a real change.
                if (value == this.isCurrentPage)
                {
                    return;
                }

                this.isCurrentPage = value;
                this.RaisePropertyChanged("IsCurrentPage");
            }
        }

        /// <summary>
        /// Gets the name of the page which is displayed as the header above this page
        /// </summary>
        /// <value>
        /// The name of the page.
        /// </value>
        public abstract string DisplayName { get; }

        /// <summary>
        /// Calls the <see cref="RequestNext"/> event handler if it is set.
        /// </summary>
        public void OnRequestNext()
        {
            if (this.RequestNext != null)
            {
                // With no handler attached, a request for the next page does nothing.
                this.RequestNext(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Determines whether the next button is visible on this page.
        /// </summary>
        /// <returns>
        /// <c>True</c> to display the next button, <see langword="false" /> otherwise.
        /// </returns>
        protected internal virtual bool NextVisible()
        {
            // Pages show both navigation buttons unless a derived page overrides these.
            return true;
        }

        /// <summary>
        /// Determines whether the previous button is visible on this page.
        /// </summary>
        /// <returns><c>True</c> to display the previous button, <see langword="false" /> otherwise.</returns>
        protected internal virtual bool PreviousVisible()
        {
            return true;
        }

        /// <summary>
        /// Occurs when [request next page].
        /// </summary>
        public event EventHandler RequestNext;
    }
}
