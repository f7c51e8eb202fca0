using System;
using System.Globalization;
using System.Windows.Data;

namespace Melrezo.CES.Windows.Search
{
  /// <summary>
  /// Takes an drills item level and converts it into an indent for the visual tree.
  /// </summary>
  public class ConvertLevelToIndent : IValueConverter
  {
    /// <summary>
    /// Each level indents 20 units: level 0 gives 0 and level 1 gives 20. The value must be a boxed
    /// int.
    /// </summary>
    public object Convert(Object value, Type targetType, Object parameter, CultureInfo culture)
    {
      return (((int)value) * 20.0);
    }

    public object ConvertBack(Object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException("Not supported - ConvertBack should never be called in a OneWay Binding.");
    }
  }
}
