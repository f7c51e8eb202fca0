namespace Melrezo.SynthesizerUI.ViewModels
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Input;
    using System.Diagnostics;
    using Melrezo.PresentationFramework;

    /// <summary>
    /// The view model for the header on the wizard pages with the help link
    /// </summary>
    [SuppressMessage("StyleCop.Csharp.OrderingRules", "SA1201:ElementsMustAppearInTheCorrectOrder", Justification = "Synthesizer follows a consistent VM ordering layout. Property does not require change.")]
    public class SynthesizerWizardHeaderModel                                                                    // NOSONAR
    {
        /// <summary>
        /// The help icon starts visible and the video tutorials icon starts hidden until the
        /// matching setter is called.
        /// </summary>
        private bool showHelpIcon = true;

        private bool showVideoTutorialsIcon;

        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        /// <value>The display text.</value>
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the video tutorial url.
        /// </summary>
        /// <value>the video tutorial url.</value>
        public string VideoTutorialUrl { get; set; }

        /// <summary>
        /// Gets the Video Tutorials command.
        /// </summary>
        /// <value>The Video Tutorials command.</value>
        public ICommand VideoTutorialsCommand
        {
            // A new command object is built on every read, so bindings that read it twice get
            // different instances.
            get { return new RelayCommand(this.ShowVideoTutorial); }
        }

        /// <summary>
        /// Gets the visibility of the help icon
        /// </summary>
        /// <value> <c>true</c> if visible; otherwise <c>false</c></value>
        public bool HelpIconVisibility
        {
            get { return this.showHelpIcon; }
        }

        /// <summary>
        /// Gets the visibility of the video tutorials icon
        /// </summary>
        /// <value> <c>true</c> if visible; otherwise <c>false</c></value>
        public bool VideoTutorialIconVisibility
        {
            get { return this.showVideoTutorialsIcon; }
        }

        /// <summary>
        /// Gets or sets the help topic.
        /// </summary>
        /// <value> The help topic.</value>
        public string HelpTopic { get; set; }

        /// <summary>
        /// Sets whether the help icon is visible
        /// </summary>
        /// <param name="visible">Visibility status (<c>true</c> show icon, <c>false</c> hide icon)</param>
        public void SetShowHelpIcon(bool visible)
        {
            this.showHelpIcon = visible;
        }

        /// <summary>
        /// Changes no notification, so the view only sees the new value when it next reads the
        /// property.
        /// </summary>
        public void SetShowVideoTutorialsLink(bool value)
        {
            this.showVideoTutorialsIcon = value;
        }

        private void ShowVideoTutorial()
        {
            // Skips launching when no url is set; a set url is handed to the operating system to
            // open.
            if (!string.IsNullOrEmpty(this.VideoTutorialUrl))
            {
                // Start a Windows process to open the given url.
                Process.Start(this.VideoTutorialUrl);
            }
        }
    }
}
