using System.Windows.Controls;

namespace Melrezo.SynthesizerUI.Base
{
    /// <summary>
    /// Base of the wizard's own views, such as <see cref="ModalView"/>.
    /// </summary>
    public class ViewBase : UserControl
    {
    }
}
