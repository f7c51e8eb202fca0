namespace Melrezo.SynthesizerUI.ViewModels
{
    using Melrezo.HybridSynthesizer;
    using Melrezo.TranslationFramework;

    /// <summary>
    /// View model for a yes/no parameter, shown as a check box.
    /// </summary>
    public class BoolParameterViewModel : InputViewModel
    {
        private readonly BoolParameter parameter;

        public BoolParameterViewModel(BoolParameter parameter)
            : base(parameter.Name, parameter.Header ?? Synthesizer.MODEL_PARAMETERS, parameter.Order)
        {
            this.parameter = parameter;
        }

        /// <summary>
        /// A bool parameter is what optional inputs switch on, so every input is told to look at
        /// its visibility again.
        /// </summary>
        public bool Value
        {
            get { return parameter.Value; }
            set
            {
                parameter.Value = value;
                RaisePropertyChanged("Value");
                EventManager.EventAggregator.GetEvent<OptionChangedEvent>().Publish(value);
            }
        }

        public string Tooltip
        {
            get { return string.IsNullOrEmpty(parameter.Description) ? null : parameter.Description; }
        }
    }
}
