using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shapes;

namespace Melrezo.BarChart
{
  /// <summary>
  /// Interaction logic for Chart.xaml
  /// </summary>
  public partial class Chart : UserControl
  {
    // The ideal minimum spacing between gridlines in the chart -- use number of screen pixels.
    private const double idealGridLineSpacing = 50.0;
    // Padding at the start and end of the chart layout.
    private const int chartPadding = 10;

    // The data to plot
    private List<LimitBar> data;
    // The min and max of the data.
    private double max;
    private double min;
    // The actual limits of the chart. This will start out the same as the max, min but will
    // later be expanded out to cover a nice range allowing nicely spaced tick marks.
    private double actualmin;
    private double actualmax;

    // Whether to use the log scale for the axis.
    private bool useLogScale;
    // Major tick spacing.
    // For linear scales this is an absolute value, for logarithmic scales this works in terms of decades.
    private double majortick;
    // For logarithmic axes, this is the base 10 log of the majortick.
    private double minorlogtick;
    // Whether to step gridlines in a logarithmic scale.
    private bool stepLogScale;

    private bool dataValid;

    // Scaling factor from Real world scale to device scale.
    private double scaleX;
    // The size of the chart on screen
    private Size chartSize;

    // Brushes reused in several places.
    private readonly Brush axisBrush;
    private readonly Brush axisScaleBrush;
    private readonly Brush axisTickBrush;

    /// <summary>
    /// Gets or sets the data the bar chart will show.
    /// </summary>
    public List<LimitBar> Data
    {
      get { return data; }
      set
      {
        data = value;
        // Setting Data recomputes the range right away, so the next arrange uses it.
        GetMinMax();
      }
    }

    /// <summary>
    /// Gets or sets the text in the axis label.
    /// </summary>
    public string AxisLabel
    {
      get { return xAxisLabel.Text; }
      set { xAxisLabel.Text = value; }
    }

    public string LowDescription
    {
      get { return lowDescription.Text; }
      set { lowDescription.Text = value; }
    }

    public string HighDescription
    {
      get { return highDescription.Text; }
      set { highDescription.Text = value; }
    }

    public string Title
    {
      get { return title.Text; }
      set { title.Text = value; }
    }

    public Chart()
    {
      InitializeComponent();
      // for some reason Name Scope isn't automatically set up when this is used in Excel
      // but we do want to reference the named objects here.
      NameScope.SetNameScope(this, new NameScope());

      // start with a default data set.
      axisBrush = new SolidColorBrush(Colors.SlateGray);
      // The brushes are frozen because they are shared by many shapes and never change.
      axisBrush.Freeze();
      axisScaleBrush = new SolidColorBrush(Colors.Black);
      axisScaleBrush.Freeze();
      axisTickBrush = new SolidColorBrush(Colors.Black);
      axisTickBrush.Freeze();
      // The sample data is loaded only in the designer. At run time the chart starts empty until
      // Data is set.
      if (System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
      {
        SetupData();
        GetMinMax();
      }
    }
    public void SetupData()
    {
      Data = new List<LimitBar>(7);
      Data.Add(new LimitBar("Metals and Alloys", 2, 5, Colors.Red));
      Data.Add(new LimitBar("Ceramics", 31, 32, Colors.GreenYellow));
      Data.Add(new LimitBar("Composites", 10, 15, Colors.DarkViolet));
      title.Text = "Data available";
    }

    // find the min and max to be used when drawing the chart
    public void GetMinMax()
    {
      // These start values mean any valid entry replaces them. If every entry has a NaN limit,
      // dataValid stays false and nothing is drawn.
      min = double.MaxValue;
      max = double.MinValue;
      dataValid = false;
      foreach (LimitBar lb in Data)
      {
        if (!double.IsNaN(lb.LowValue) && !double.IsNaN(lb.HighValue))
        {
          dataValid = true;
          if (lb.LowValue < min)
            min = lb.LowValue;
          if (lb.HighValue > max)
            max = lb.HighValue;
        }
      }
      // This avoids a zero-width range, which would make the scale divide by zero. Non-zero values
      // are widened by 5% each way. For example, 20 becomes 19 to 21.
      if (min == max)
      {
        // check for zero ranges
        if (max != 0.0)
        {
          // expand both sides by a small factor
          min -= Math.Abs(min) * 0.05;
          max += Math.Abs(max) * 0.05;
        }
        else
        {
          // it is all zero, use a default scale.
          min = -1.0;
          max = 1.0;
        }
      }
    }
    protected override Size ArrangeOverride(Size constraint)
    {
      Size arrange = base.ArrangeOverride(constraint);
      // Both canvases are rebuilt from scratch on every arrange pass, so the drawing always
      // matches the current size.
      gridCanvas.Children.Clear();
      chartCanvas.Children.Clear();
      // Nothing is drawn until the canvas is wider than the two paddings.
      if (dataValid && gridCanvas.ActualWidth - chartPadding * 2 > 0)
      {
        ScaleAxis();
        DrawGridlinesAndLabels();
        DrawBars();
      }
      noDataAvailable.Visibility = dataValid ? Visibility.Hidden : Visibility.Visible;

      // The guide lines beside the axis label show when at least one end description is set.
      if ((lowDescription.Text == "") && (highDescription.Text == ""))
      {
        lowLine.Visibility = Visibility.Hidden;
        highLine.Visibility = Visibility.Hidden;
      }
      else
      {
        lowLine.Visibility = Visibility.Visible;
        highLine.Visibility = Visibility.Visible;
      }

      return arrange;
    }
    // Convert a real world value to a device value.
    private double RealToDevice(double real)
    {
      if (!useLogScale)
        return (real - actualmin) * scaleX;
      return Math.Log10(real / actualmin) * scaleX;
    }
    // Work out the scale for the chart, how to space gridlines and so on.
    private void ScaleAxis()
    {
      if ((gridCanvas.ActualWidth == 0) || (gridCanvas.ActualHeight == 0))
        return;
      chartSize = new Size(gridCanvas.ActualWidth, gridCanvas.ActualHeight);
      SetTickSpacing(chartSize.Width - chartPadding * 2);

      if (useLogScale)
      {
        // In log mode the scale is pixels per decade. For example, min 1, max 1000 and 200 usable
        // pixels give 200 / log10(1000) ≈ 66.7 pixels per decade.
        scaleX = (chartSize.Width - chartPadding * 2) / Math.Log10(max / min);
        // The 2x and 5x intermediate gridlines are drawn only when a decade gets more than 150
        // pixels. Below that they would crowd each other.
        if (scaleX > 150)
          stepLogScale = true;
        else
          stepLogScale = false;
        // This is the factor that moves a point 10 device pixels in log space. Dividing min and
        // multiplying max by it gives the same 10 pixel margin as the linear branch.
        double extramax = Math.Pow(10, 10 / scaleX);
        actualmin = min / extramax;
        actualmax = max * extramax;
      }
      else
      {
        scaleX = (chartSize.Width - chartPadding * 2) / (max - min);
        // 10 / scaleX is the real-world width of 10 pixels, so the data range is padded by 10
        // pixels on each side.
        actualmin = min - 10 / scaleX;
        actualmax = max + 10 / scaleX;
      }
    }
    // Draw the gridlines.
    private void DrawGridlinesAndLabels()
    {
      int firstIndex;
      int lastIndex;
      if (useLogScale)
      {
        // In log mode the indices count powers of majortick, so gridline i sits at majortick^i.
        // For example, majortick 10 and actualmin 0.9 give firstIndex 0, which is value 1.
        firstIndex = (int)Math.Ceiling(Math.Log10(actualmin) / Math.Log10(majortick));
        lastIndex = (int)Math.Floor(Math.Log10(actualmax) / Math.Log10(majortick));
      }
      else
      {
        firstIndex = (int)Math.Ceiling(actualmin / majortick);
        lastIndex = (int)Math.Floor(actualmax / majortick);
      }
      double maxTextHeight = 0;
      // Find something sensible to draw for the scale.
      for (int i = firstIndex - 1; i <= lastIndex; i++)
      {
        double textHeight = AddTickMarks(i);
        maxTextHeight = Math.Max(maxTextHeight, textHeight);
      }
      // The label row grows to fit the tallest scale label plus the 5 pixel tick and a small gap.
      xGridlineLabels.Height = maxTextHeight + 7;
    }
    // Add several gridlines to the chart at lineNo. This could be logarithmic or linear.
    private double AddTickMarks(int lineNo)
    {
      if (useLogScale)
      {
        // add lines at the gridline decade.
        double xvalue = Math.Pow(majortick, lineNo);
        double height = AddTickMark(xvalue);
        // converts the majorTick and minorlogtick (both in logarithmic scale terms) into progressions.
        if (stepLogScale)
        {
          // add the half way line at this position
          double halfpos = AddTickMark(xvalue * Math.Pow(2.0, minorlogtick));
          height = Math.Max(height, halfpos);
          // and the 1/5 way line
          AddTickMark(xvalue * Math.Pow(5.0, minorlogtick));
          height = Math.Max(height, halfpos);
        }
        return height;
      }
      double dx = lineNo * majortick;
      return AddTickMark(dx);
    }
    // Add a single gridline (value) to the chart. If it is within the chart range.
    private double AddTickMark(double xValue)
    {
      // Out-of-range values draw nothing and report zero label height, so they do not affect the
      // label row height.
      if ((xValue < actualmin) || (xValue > actualmax))
        return 0;
      double deviceX = RealToDevice(xValue);
      Line gridLine = new Line();
      gridLine.X1 = deviceX;
      gridLine.Y1 = 0;
      gridLine.X2 = deviceX;
      gridLine.Y2 = chartSize.Height;
      gridLine.Stroke = axisBrush;
      gridLine.StrokeThickness = 0.5;
      gridCanvas.Children.Add(gridLine);

      Line tickLine = new Line();
      tickLine.X1 = deviceX;
      tickLine.Y1 = chartSize.Height;
      tickLine.X2 = deviceX;
      tickLine.Y2 = chartSize.Height + 5;
      tickLine.Stroke = axisTickBrush;
      tickLine.StrokeThickness = 0.5;
      gridCanvas.Children.Add(tickLine);

      TextBlock scaleLabel = new TextBlock();
      scaleLabel.Text = xValue.ToString("G6");
      scaleLabel.Foreground = axisScaleBrush;
      // The label is measured first so it can be centred under its tick.
      scaleLabel.Measure(chartSize);
      double left = deviceX - scaleLabel.DesiredSize.Width * 0.5;
      scaleLabel.SetValue(Canvas.LeftProperty, left);
      scaleLabel.SetValue(Canvas.TopProperty, (double)(chartSize.Height + 5));
      gridCanvas.Children.Add(scaleLabel);
      return scaleLabel.DesiredSize.Height;
    }
    // Draw the bars.
    private void DrawBars()
    {
      if ((chartCanvas.ActualWidth == 0) || (chartCanvas.ActualHeight == 0))
        return;
      Size chartSize = new Size(gridCanvas.ActualWidth, gridCanvas.ActualHeight);
      // Each bar's slot holds one line of label text above the bar. The slot height is split
      // evenly across all entries, including NaN entries.
      double space = (chartSize.Height - chartPadding) / Data.Count;
      double barHeight = 18;
      double top = 5;
      // Measuring a single character gives the height of one label line.
      TextBlock holder = new TextBlock { Text = "M" };
      Size size = chartSize;
      holder.Measure(size);
      // really want to know how big the textblock for just one line is but any vertical distance is the same if the 
      // canvas is rotated.
      barHeight = space - holder.DesiredSize.Height - 5;
      if (barHeight < 3)
        barHeight = 3;
      if (barHeight > 18)
      {
        top += (barHeight - 18) / 2;
        barHeight = 18;
      }

      foreach (LimitBar lb in Data)
      {
        // Entries with a NaN limit are not drawn but still use their slot, so the rows stay in
        // Data order.
        if (double.IsNaN(lb.LowValue) || double.IsNaN(lb.HighValue))
        {
          top += space;
          continue;
        }
        double left = RealToDevice(lb.LowValue);
        double right = RealToDevice(lb.HighValue);
        var effect = new DropShadowEffect
        {
          ShadowDepth = 0,
          Color = Colors.BlueViolet,
          BlurRadius = 10,
          Opacity = 0,
        };
        TextBlock text = new TextBlock();
        text.Text = lb.Classification;
        text.Foreground = axisScaleBrush;
        text.Background = gridCanvas.Background;
        size = chartSize;
        text.Measure(size);
        double textLeft = left;
        // If the label would run past the right padding, it is shifted left by the overrun.
        double overhang = left + text.DesiredSize.Width - (chartCanvas.ActualWidth - chartPadding);
        if (overhang > 0)
          textLeft -= overhang;
        text.SetValue(Canvas.LeftProperty, textLeft);
        text.SetValue(Canvas.TopProperty, top);
        text.FontWeight = FontWeights.Normal;
        chartCanvas.Children.Add(text);

        GradientStopCollection stops = new GradientStopCollection();
        var c = lb.Color;
        c.A = 128;
        stops.Add(new GradientStop(c, 0.0));
        stops.Add(new GradientStop(lb.Color, 0.3));
        stops.Add(new GradientStop(lb.Color, 0.7));
        stops.Add(new GradientStop(c, 1.0));
        Brush fillBrush = new LinearGradientBrush(stops);
        fillBrush.Opacity = 0.9;

        Brush strokeBrush = new SolidColorBrush(Colors.Black);

        Rectangle rect = new Rectangle();
        rect.SnapsToDevicePixels = true;
        rect.Fill = fillBrush;
        rect.Stroke = strokeBrush;
        rect.StrokeThickness = 0.5;
        // Adding 0.5 and truncating rounds positions and sizes to whole pixels, together with
        // SnapsToDevicePixels, so the thin stroke stays crisp.
        rect.SetValue(Canvas.LeftProperty, (double)(int)(left + 0.5));
        rect.SetValue(Canvas.TopProperty, (double)(int)(top + text.DesiredSize.Height + 0.5));
        rect.Height = (int)(barHeight + 0.5);
        rect.Width = (int)(right - left + 0.5);
        // Very narrow or zero-width ranges are widened to 3 pixels and nudged left so they stay
        // visible around their value.
        if (rect.Width < 3)
        {
          rect.Width = 3;
          rect.SetValue(Canvas.LeftProperty, (double)(int)(left - 1));
        }
        rect.Effect = effect;
        string minStr = ConvertNumber(lb.LowValue);
        string maxStr = ConvertNumber(lb.HighValue);
        // When both limits round to the same three significant figures, the tooltip shows a single
        // value.
        if (minStr == maxStr)
          rect.ToolTip = minStr;
        else
          rect.ToolTip = Melrezo.TranslationFramework.LimitBar.TOOLTIP(minStr, maxStr);
        // A zero delay shows the value tooltip as soon as the pointer enters the bar.
        rect.SetValue(ToolTipService.InitialShowDelayProperty, 0);
        chartCanvas.Children.Add(rect);
        var enterAnimation = new DoubleAnimation(1.0, TimeSpan.FromSeconds(.2));
        var enterEffectAnimation = new DoubleAnimation(1.0, TimeSpan.FromSeconds(.2));
        // Hover raises the fill to full opacity and fades in the glow. Leaving animates back to
        // the resting 0.9 opacity and no glow.
        rect.MouseEnter += delegate
        {
          rect.Fill.BeginAnimation(Brush.OpacityProperty, enterAnimation);
          effect.BeginAnimation(DropShadowEffect.OpacityProperty, enterEffectAnimation);
          text.FontWeight = FontWeights.Bold;
        };
        var exitAnimation = new DoubleAnimation(.9, TimeSpan.FromSeconds(.2));
        var leaveEffectAnimation = new DoubleAnimation(0, TimeSpan.FromSeconds(.2));
        rect.MouseLeave += delegate
        {
          rect.Fill.BeginAnimation(Brush.OpacityProperty, exitAnimation);
          effect.BeginAnimation(DropShadowEffect.OpacityProperty, leaveEffectAnimation);
          text.FontWeight = FontWeights.Normal;
        };
        top += space;
      }
    }

    /// <summary>
    /// Work out the spacing for the tick marks along the x axis. This will adjust the majortick value and the
    /// minorlogtick
    /// </summary>
    /// <param name="length">the on screen length of the axis</param>
    public void SetTickSpacing(double length)
    {
      // work out how much space on screen we have available -- there should be an ideal setting
      // which humans can read back to - using multiples of 1,2,5
      // parameter length is length of graph in pixels
      // check for log scale -- but only for strictly positive values
      if ((min <= 0) || ((max / min) < 10))
      {
        // strictly linear
        useLogScale = false;
        double scale = 0.0;
        if (max != min)
          scale = length / (max - min);
        // find value which is close to idealGridLineSpacing and has two digits
        majortick = Closest_1_2_5_Pow10(idealGridLineSpacing / scale);
      }
      else
      {
        // logarithmic scale, enforce strictly logarithmic gridlines at 1,10,100,1000 etc
        useLogScale = true;
        // The number of decades per major line is chosen so lines are at least
        // idealGridLineSpacing apart. For example, max/min 1000 over 200 pixels gives ceil(3 * 50
        // / 200) = ceil(0.75) = 1, so majortick is 10.
        minorlogtick = Math.Ceiling(Math.Log10(max / min) * (idealGridLineSpacing / length));
        majortick = Math.Pow(10, minorlogtick);
      }
    }

    /// <summary>
    /// Find the closest value that is 1,2 or 5 times a power of ten.
    /// </summary>
    /// <param name="optimalValue">the value we want</param>
    public static double Closest_1_2_5_Pow10(double optimalValue)
    {
      // Candidates are checked from largest to smallest, so the last one that is >= optimalValue
      // wins. That is the smallest of 1, 2, 5 or 10 times roundDown that is not below
      // optimalValue. For 37: roundDown is 10, and 100, 50 qualify while 20, 10 do not, so the
      // result is 50.
      double roundDown = Math.Pow(10, Math.Floor(Math.Log10(optimalValue)));
      double result = 0.0;
      double[] multipliers = new[] { 10.0, 5.0, 2.0, 1.0 };
      foreach (double multiplier in multipliers)
      {
        double total = multiplier;
        if (optimalValue <= (total * roundDown))
          result = (total * roundDown);
      }
      return result;
    }

    /// <summary>
    /// Convert a double to a nice string with approximately the right number of significant figures.
    /// </summary>
    /// <param name="value">The number to show.</param>
    public static string ConvertNumber(double value)
    {
      // Zero, infinity and NaN are handled before rounding because Magnitude takes Log10 of the
      // absolute value, which has no finite result for them.
      if (value == 0.0)
      {
        return "0";
      }
      else if (Double.IsInfinity(value))
      {
        return "#INF";
      }
      else if (Double.IsNaN(value))
      {
        return "#NAN";
      }
      else
      {
        return RoundToSigFigs(value, 3).ToString("G6");
      }
    }

    /// <summary>
    /// Round a number to a certain number of significant figures.
    /// </summary>
    /// <param name="real">The real world value.</param>
    /// <param name="sigFigs">The number of significant figures.</param>
    /// <returns>A rounded number.</returns>
    private static Double RoundToSigFigs(Double real, Int32 sigFigs)
    {
      Double power = Math.Pow(10, Magnitude(real));
      // The number is scaled to one digit before the point, rounded, and scaled back. For example,
      // 12345 with 3 figures gives power 10000, 1.2345 rounds to 1.23, and the result is 12300.
      return Math.Round(real / power, (sigFigs - 1), MidpointRounding.AwayFromZero) * power;
    }

    /// <summary>
    /// Estimate the magnitude of a real number. 10 has magnitude 1. 9999 has magnitude 3, 1 has magnitude 0.
    /// </summary>
    /// <param name="real">The real number.</param>
    /// <returns>The magnitude.</returns>
    private static Int32 Magnitude(Double real)
    {
      return (Int32)Math.Floor(Math.Log10(Math.Abs(real)));
    }
  }
  public class LimitBar
  {
    /// <summary>
    /// Default limits are NaN, so an unfilled entry is skipped by range finding and drawing.
    /// </summary>
    public LimitBar()
    {
      Classification = "";
      LowValue = Double.NaN;
      HighValue = Double.NaN;
    }
    public LimitBar(string classification, double lowValue, double highValue, Color color)
    {
      Classification = classification;
      LowValue = lowValue;
      HighValue = highValue;
      Color = color;
    }
    public string Classification { get; set; }
    public double LowValue { get; set; }
    public double HighValue { get; set; }
    public Color Color { get; set; }
  }
  
}
