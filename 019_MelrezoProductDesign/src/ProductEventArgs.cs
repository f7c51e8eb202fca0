using System;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Product arguments.
    /// </summary>
    public class ProductEventArgs : EventArgs
    {
    }
}
