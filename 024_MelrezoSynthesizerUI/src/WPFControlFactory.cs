/*
 * Factory implementation whose methods ignore their database, model and material arguments. Each
 * call returns a new view model with a fixed name and group.
 */
using Melrezo.SynthesizerUI.ViewModels;
using Melrezo.SynthesizerUI.Data;
using Melrezo.HybridSynthesizer;

namespace Melrezo.SynthesizerUI
{
    public class WPFControlFactory: Melrezo.SynthesizerUI.ViewModels.IInputViewModelFactory
    {
        public Melrezo.SynthesizerUI.ViewModels.InputViewModel GetSourceMaterialViewModel(ISynthesizerDatabase Database, HybridModel model, SourceRecord material)
        {
            // The group text "Source Materials" is what InputViewModel uses for UI headers.
            return new TestSourceMaterialViewModel("SourceMaterialViewModel", "Source Materials");
        }

        public InputViewModel GetDestinationFolderViewModel(ISynthesizerDatabase Database, HybridModel model)
        {
            return new DestinationFolderViewModel("DestinationFolderViewModel", "Destination Folder");
        }
    }
}
