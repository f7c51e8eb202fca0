namespace Melrezo.SynthesizerUI.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using Melrezo.HybridSynthesizer;
    using Melrezo.TranslationFramework;

    /// <summary>
    /// View model for a discrete (enumeration) parameter, shown as one choice per enum value.
    /// </summary>
    public class DiscreteParameterViewModel : InputViewModel
    {
        private readonly DiscreteParameter parameter;

        public DiscreteParameterViewModel(DiscreteParameter parameter)
            : base(parameter.Name, parameter.Header ?? Synthesizer.MODEL_PARAMETERS, parameter.Order)
        {
            this.parameter = parameter;
            Items = DiscreteParameterHelper.GetItems(parameter.EnumerationType);
        }

        /// <summary>
        /// Each value of the enum with its image and text.
        /// </summary>
        public ReadOnlyCollection<KeyValuePair<Enum, DiscreteParameterValue>> Items { get; private set; }

        /// <summary>
        /// A new value can switch other inputs of the model on or off, so every input is told to
        /// look at its visibility again.
        /// </summary>
        public Enum Value
        {
            get { return parameter.Value; }
            set
            {
                parameter.Value = value;
                RaisePropertyChanged("Value");
                EventManager.EventAggregator.GetEvent<OptionChangedEvent>().Publish(true);
            }
        }

        public string Tooltip
        {
            get { return string.IsNullOrEmpty(parameter.Description) ? null : parameter.Description; }
        }

        public override bool IsVisible
        {
            get { return parameter.Enabled; }
        }
    }
}
