/*
 * Value converter that maps null to Collapsed and any other value to Visible, so bound elements
 * disappear when their source value is missing. It only converts one way; ConvertBack throws
 * NotSupportedException.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Melrezo.HybridSynthesizer;

namespace Melrezo.SynthesizerUI
{
    class NullToVisibilityConverter : System.Windows.Data.IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
