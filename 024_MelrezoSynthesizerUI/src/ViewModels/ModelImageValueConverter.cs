using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace Melrezo.SynthesizerUI.ViewModels
{
    /// <summary>
    /// Converter to get the first image
    /// </summary>
    [ValueConversion(typeof(CollectionViewGroup), typeof(BitmapSource))] 
    public class ModelImageValueConverter : IValueConverter
    {
        /// <summary>
        /// Converts a value. 
        /// </summary>
        /// <param name="value">The value produced by the binding source.</param>
        /// <param name="targetType">The type of the binding target property.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A value that is not a group yields null, so the target's default applies.
            if (value != null && value is CollectionViewGroup)
            {
                return FirstImage((CollectionViewGroup)value);
            }
            return null;
        }

        private static BitmapSource FirstImage(CollectionViewGroup value)
        {
            // The designer always gets the default image and never touches the group items.
            if (DesignerProperties.GetIsInDesignMode(new System.Windows.DependencyObject()))
            {
                return new BitmapImage(new Uri("pack://application:,,,/Melrezo.SynthesizerUI;component/resources/model.png"));
            }
            else if (value.Items.Any(item => ((ModelOptionViewModel)item).Image != null))
            {
                return value.Items.Where(item => ((ModelOptionViewModel)item).Image != null)
                    .Select(item => ((ModelOptionViewModel)item).Image).First();
            }

            // If no option in the group has an image, the packaged default is used.
            return new BitmapImage(new Uri("pack://application:,,,/Melrezo.SynthesizerUI;component/resources/model.png"));
        }

        /// <summary>
        /// Converting back is not supported. 
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="targetType">The type to convert to.</param>
        /// <param name="parameter">The converter parameter to use.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>Never returns.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // One-way only; bindings must not write back.
            throw new NotSupportedException();
        }
    }
}
