using System.Windows;
using System.Windows.Controls;
using Melrezo.CES.Windows.ViewModels;

namespace Melrezo.CES.Windows.Views
{
    /// <summary>
    /// Template selector for the All Data tab content
    /// </summary>
    public class AllDataTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Gets or sets the data template for Logical (IDL_OPT_BOOLEAN) data.
        /// </summary>
        /// <value>The logical data template.</value>
        public DataTemplate LogicalDataTemplate { get; set; }

        /// <summary>
        /// Gets or sets the data template for Text (IDL_STRING) data.
        /// </summary>
        /// <value>The text data template.</value>
        public DataTemplate TextDataTemplate { get; set; }

        /// <summary>
        /// Gets or sets the data template for Integer (IDL_INTEGER) data.
        /// </summary>
        /// <value>The integer data template.</value>
        public DataTemplate IntegerDataTemplate { get; set; }

        /// <summary>
        /// Gets or sets the data template for Range (IDL_RANGE) data.
        /// </summary>
        /// <value>The range data template.</value>
        public DataTemplate RangeDataTemplate { get; set; }

        /// <summary>
        /// Gets or sets the data template for Point (IDL_REAL) data.
        /// </summary>
        /// <value>The point data template.</value>
        public DataTemplate PointDataTemplate { get; set; }

        /// <summary>
        /// Gets or sets the data template for Discrete (IDL_DISCRETE) data.
        /// </summary>
        /// <value>The discrete data template.</value>
        public DataTemplate DiscreteDataTemplate { get; set; }

        /// <summary>
        /// Gets or sets the data template for MultiValueDiscrete (IDL_MULTIDISCREGB) data.
        /// </summary>
        /// <value>The discrete data template.</value>
        public DataTemplate MultiValueDiscreteDataTemplate { get; set; }

        /// <summary>
        /// Returns the template for the exact view model type. Each template property must be set,
        /// because an unset one yields null here just like an unknown item.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is IntegerViewModel)
                return IntegerDataTemplate;

            // RangeViewModel and the other types are separate subclasses of DataViewModel, so the
            // order of these tests does not change the result.
            if (item is RangeViewModel)
                return RangeDataTemplate;

            if (item is PointViewModel)
                return PointDataTemplate;

            if (item is LogicalViewModel)
                return LogicalDataTemplate;

            if (item is DiscreteViewModel)
                return DiscreteDataTemplate;

            if (item is MultiValueDiscreteViewModel)
                return MultiValueDiscreteDataTemplate;

            if (item is TextViewModel)
                return TextDataTemplate;

            return null;
        }
    }
}
