using System.ComponentModel;
using System.Windows;

namespace Melrezo.PresentationFramework.Designer
{
    /// <summary>
    /// Tells view models whether they are being created by a XAML designer.
    /// </summary>
    public static class DesignMode
    {
        public static bool IsInDesignMode
        {
            get { return DesignerProperties.GetIsInDesignMode(new DependencyObject()); }
        }
    }
}
