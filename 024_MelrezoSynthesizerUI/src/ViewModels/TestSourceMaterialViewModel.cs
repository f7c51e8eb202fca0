namespace Melrezo.SynthesizerUI.ViewModels
{
    /// <summary>
    /// The source material input that <see cref="WPFControlFactory"/> supplies when a host takes
    /// the source and destination inputs from the factory.
    /// </summary>
    public class TestSourceMaterialViewModel : InputViewModel
    {
        public TestSourceMaterialViewModel(string name, string group)
            : base(name, group)
        {
        }
    }
}
