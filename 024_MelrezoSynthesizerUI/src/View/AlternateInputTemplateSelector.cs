namespace Melrezo.SynthesizerUI.View
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;
    using Melrezo.SynthesizerUI.Data;
    using Melrezo.SynthesizerUI.ViewModels;

    /// <summary>
    /// Template Selector class for the dynamic parameters.
    /// </summary>
    public class AlternateInputTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Gets or sets the template for test source materials.
        /// </summary>
        /// <value>
        /// The test source material template.
        /// </value>
        public DataTemplate UnlikelyTemplate { get; set; }

        /// <summary>
        /// Gets or sets the template for destination folders.
        /// </summary>
        /// <value>
        /// The destination folder template.
        /// </value>
        public DataTemplate ImprobableTemplate { get; set; }

        /// <summary>
        /// When overridden in a derived class, returns a <see cref="T:System.Windows.DataTemplate" /> based on custom logic.
        /// </summary>
        /// <param name="item">The data object for which to select the template.</param>
        /// <param name="container">The data-bound object.</param>
        /// <returns>
        /// Returns a <see cref="T:System.Windows.DataTemplate" /> or null. The default value is null.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1", Justification="Checked is FrameworkElement")]
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Test source materials get UnlikelyTemplate despite the name.
            if (item is TestSourceMaterialViewModel)
            {
                return this.UnlikelyTemplate;
            }

            // Destination folders get ImprobableTemplate.
            if (item is DestinationFolderViewModel)
            {
                return this.ImprobableTemplate;
            }

            // Any other item gets null, which leaves the choice of template to WPF.
            return null;
        }
    }
}
