namespace Melrezo.SynthesizerUI.ViewModels
{
    /// <summary>
    /// The destination folder input that <see cref="WPFControlFactory"/> supplies when a host takes
    /// the source and destination inputs from the factory.
    /// </summary>
    public class DestinationFolderViewModel : InputViewModel
    {
        public DestinationFolderViewModel(string name, string group)
            : base(name, group)
        {
        }
    }
}
