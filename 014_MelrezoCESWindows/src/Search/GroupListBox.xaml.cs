/*
 * A list box whose rows act like tree nodes: every item container is a GroupListBoxItem carrying
 * IsExpanded and HasChildren dependency properties. Left and right arrow keys collapse and expand
 * parent rows, with the meaning of the keys swapped under right-to-left flow. Any change to
 * IsExpanded moves focus to the row so it stays in view.
 */
using System.Windows;
using System.Windows.Input;

namespace Melrezo.CES.Windows.Search
{
  public class GroupListBox : System.Windows.Controls.ListBox
  {
    /// <summary>
    /// Every generated container is a GroupListBoxItem, so bindings to IsExpanded and HasChildren
    /// always find those properties.
    /// </summary>
    protected override DependencyObject GetContainerForItemOverride()
    {
      return new GroupListBoxItem();
    }
  }

  /// <summary>
  ///   Represents a selectable item in a <see cref="GroupListBox" />.
  /// </summary>
  public class GroupListBoxItem : System.Windows.Controls.ListBoxItem
  {
    public static readonly System.Windows.DependencyProperty IsExpandedProperty =
      System.Windows.DependencyProperty.Register(
      "IsExpanded", typeof(bool), typeof(GroupListBoxItem),
      new System.Windows.PropertyMetadata(false, OnExpandedChanged));

    public bool IsExpanded
    {
      get { return (bool)this.GetValue(IsExpandedProperty); }
      set { this.SetValue(IsExpandedProperty, value); }
    }

    /// <summary>
    /// Runs on both expand and collapse, focusing the row each time.
    /// </summary>
    private static void OnExpandedChanged(DependencyObject source,
      DependencyPropertyChangedEventArgs e)
    {
      if (source is UIElement)
      {
        UIElement element = (UIElement)source;

        // This solves the scrolling problem: bring the focus to the
        // expanded node so it is visible.
        element.Focus();
      }
    }

    public static readonly System.Windows.DependencyProperty HasChildrenProperty =
      System.Windows.DependencyProperty.Register(
      "HasChildren", typeof(bool), typeof(GroupListBoxItem),
      new System.Windows.PropertyMetadata(false));

    public bool HasChildren
    {
      get { return (bool)this.GetValue(HasChildrenProperty); }
      set { this.SetValue(HasChildrenProperty, value); }
    }

    private bool LogicalLeft(Key key)
    {
      // Under right-to-left flow the Right key counts as logical left, so Key.Right returns true
      // there and false in left-to-right.
      bool rtl = this.FlowDirection == FlowDirection.RightToLeft;
      return (!rtl && key == Key.Left) || (rtl && key == Key.Right);
    }

    private static bool IsControlKeyDown
    {
      get
      {
        // A bitwise test, so Control still counts when other modifiers are held with it.
        return (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control;
      }
    }
    
    protected override void OnKeyDown(KeyEventArgs e)
    {
      // Base handling runs first, and this method acts only on keys it left unhandled.
      base.OnKeyDown(e);
      if (!e.Handled)
      {
        switch (e.Key)
        {
          case Key.Left:
          case Key.Right:
              if (LogicalLeft(e.Key))
              {
                // Logical left on an expanded parent without Ctrl first pulls focus onto the row
                // if it is elsewhere, and collapses it only on a press made while the row has
                // focus.
                if (!IsControlKeyDown && HasChildren && IsExpanded)
                {
                  if (!this.IsFocused)
                  {
                    // don't let key propagate upwards.
                    this.Focus();
                    e.Handled = true;
                  }
                  else
                  {
                    e.Handled = true;
                    IsExpanded = false;
                  }
                }
              }
              else
              {
                // Logical right expands a collapsed parent; on an expanded row or a row without
                // children the key stays unhandled.
                if (!IsControlKeyDown && HasChildren && !IsExpanded)
                {
                  IsExpanded = true;
                  e.Handled = true;
                }
              }
              break;
          case Key.Up:
              break;
        }
      }
    }
  }
}
