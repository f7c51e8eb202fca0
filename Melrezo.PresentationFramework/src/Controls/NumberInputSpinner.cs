using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Melrezo.PresentationFramework.Controls
{
    /// <summary>
    /// Number box with up and down buttons that step Value by Increment. Value binds two way by
    /// default; typed text that is no number is refused.
    /// </summary>
    public class NumberInputSpinner : UserControl
    {
        /// <summary>
        /// Because it binds two way by default, a binding on Value writes back to its source
        /// without setting a Mode.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(double), typeof(NumberInputSpinner),
                                        new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty IncrementProperty =
            DependencyProperty.Register("Increment", typeof(double), typeof(NumberInputSpinner),
                                        new PropertyMetadata(1d));

        public NumberInputSpinner()
        {
            var text = new TextBox { VerticalContentAlignment = VerticalAlignment.Center };
            // Text converts with the current culture, so in a culture using a decimal comma "1,5"
            // means 1.5. Text that fails to convert leaves Value unchanged.
            text.SetBinding(TextBox.TextProperty, new Binding("Value")
            {
                Source = this,
                Mode = BindingMode.TwoWay,
                ConverterCulture = CultureInfo.CurrentCulture
            });

            var up = new RepeatButton { Content = "\u25B2", FontSize = 6 };
            // A RepeatButton keeps clicking while held. Example: with Value 2 and Increment 0.5,
            // three clicks give 3.5.
            up.Click += (sender, e) => Value += Increment;
            var down = new RepeatButton { Content = "\u25BC", FontSize = 6 };
            down.Click += (sender, e) => Value -= Increment;

            var grid = new Grid();
            // The first column takes the remaining width, and the buttons' column is only as wide
            // as they are.
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition());
            grid.RowDefinitions.Add(new RowDefinition());
            // The text box spans both rows, with the up button above the down button in column 1.
            Grid.SetRowSpan(text, 2);
            Grid.SetColumn(up, 1);
            Grid.SetColumn(down, 1);
            Grid.SetRow(down, 1);
            grid.Children.Add(text);
            grid.Children.Add(up);
            grid.Children.Add(down);
            Content = grid;
        }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public double Increment
        {
            get { return (double)GetValue(IncrementProperty); }
            set { SetValue(IncrementProperty, value); }
        }
    }
}
