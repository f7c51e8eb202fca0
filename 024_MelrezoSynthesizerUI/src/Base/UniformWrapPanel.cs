/*
 * Wrap panel that sizes every item from the space it is given. On each measure pass with children,
 * it sets ItemWidth to the available width divided by Columns when horizontal, or ItemHeight to
 * the available height divided by Rows when vertical, and then lets WrapPanel do the layout. For
 * example, 600 units of width with Columns set to 4 gives an ItemWidth of 150, so four items fit
 * on each line. Changing Columns or Rows invalidates measure, so the new size takes effect on the
 * next layout pass.
 */
using System.Windows;
using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.Base
{
    /// <summary>
    /// A special panel that makes all the columns (for a horizontally wrapping panel) or 
    /// rows (for a vertically wrapping panel) the same size. 
    /// </summary>
    public class UniformWrapPanel : WrapPanel
    {
        public static readonly DependencyProperty ColumnsProperty =
            DependencyProperty.Register("Columns", typeof(int), typeof(UniformWrapPanel),
                new FrameworkPropertyMetadata(ColumnsChanged));

        public int Columns
        {
            get
            {
                return (int)GetValue(ColumnsProperty);
            }
            set
            {
                SetValue(ColumnsProperty, value);
            }
        }

        /// <summary>
        /// Forces a new measure pass, so ItemWidth is recomputed from the new column count.
        /// </summary>
        static void ColumnsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is UniformWrapPanel)
            {
                (sender as UniformWrapPanel).InvalidateMeasure();
            }
        }

        public static readonly DependencyProperty RowsProperty =
            DependencyProperty.Register("Rows", typeof(int), typeof(UniformWrapPanel),
                new FrameworkPropertyMetadata(RowsChanged));

        public int Rows
        {
            get
            {
                return (int)GetValue(RowsProperty);
            }
            set
            {
                SetValue(RowsProperty, value);
            }
        }

        static void RowsChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is UniformWrapPanel)
            {
                (sender as UniformWrapPanel).InvalidateMeasure();
            }
        }

        /// <summary>
        /// With no children the division is skipped, and ItemWidth or ItemHeight keeps whatever
        /// value it had before.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            if (this.Children.Count > 0)
            {
                if (Orientation == System.Windows.Controls.Orientation.Horizontal)
                {
                    getWidth(availableSize);
                }
                else
                {
                    getHeight(availableSize);
                }
            }
            return base.MeasureOverride(availableSize);
        }

        /// <summary>
        /// Only ItemHeight is written, so in vertical orientation the item width stays as
        /// WrapPanel's own setting.
        /// </summary>
        private void getHeight(Size availableSize)
        {
            double height = availableSize.Height;
            ItemHeight = height / Rows;
        }

        private void getWidth(Size availableSize)
        {
            double width = availableSize.Width;
            ItemWidth = width / Columns;
        }
    }
}
