using System.Windows;
using System.Windows.Media;

namespace Melrezo.PresentationFramework
{
    /// <summary>
    /// Searches of the visual tree.
    /// </summary>
    public static class TreeWalker
    {
        /// <summary>
        /// The first descendant of the given type, depth first; null if there is none.
        /// </summary>
        public static T FindVisualChild<T>(DependencyObject parent) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T ?? FindVisualChild<T>(child);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The element itself or its nearest ancestor of the given type; null if there is none or
        /// the element is null.
        /// </summary>
        public static T FindVisualParent<T>(DependencyObject element) where T : DependencyObject
        {
            while (element != null && !(element is T))
            {
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }
            return element as T;
        }
    }
}
