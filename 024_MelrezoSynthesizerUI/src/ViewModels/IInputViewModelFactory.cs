/*
 * Contract for creating input view models for a source material record and for a destination
 * folder, given the database and hybrid model they belong to.
 */
using Melrezo.HybridSynthesizer;
using Melrezo.SynthesizerUI.Data;

namespace Melrezo.SynthesizerUI.ViewModels
{
    public interface IInputViewModelFactory
    {
        
        InputViewModel GetSourceMaterialViewModel(ISynthesizerDatabase Database, HybridModel model, SourceRecord material);
        InputViewModel GetDestinationFolderViewModel(ISynthesizerDatabase Database, HybridModel model);
    }
}
