namespace Melrezo.SynthesizerUI.ViewModels
{
    using Melrezo.Core;
    using Melrezo.TranslationFramework;

    /// <summary>
    /// The view model representing the model description information
    /// </summary>
    public class InputDescriptionViewModel : InputViewModel
    {
        /// <summary>
        /// Description page uses order 0 under the model variables header.
        /// </summary>
        public InputDescriptionViewModel()
            : base(Synthesizer.ENTER_VALUES_OR_RANGE, Synthesizer.MODEL_VARIABLES, 0)
        {
        }
    }
}
