namespace Melrezo.SynthesizerUI.ViewModels
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using Melrezo.Core;
    using Melrezo.Framework;
    using Melrezo.HybridSynthesizer;
    using Melrezo.TranslationFramework;

    /// <summary>
    /// View Model for a normal parameter
    /// </summary>
    public class FloatParameterViewModel : InputViewModel
    {
        /// <summary>
        /// Underlying parameter
        /// </summary>
        private readonly FloatParameter parameter;

        /// <summary>
        /// Initializes a new instance of the <see cref="FloatParameterViewModel"/> class.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public FloatParameterViewModel(FloatParameter parameter)
            : base(parameter.Name, parameter.Header ?? Synthesizer.MODEL_PARAMETERS, parameter.Order)
        {
            this.parameter = parameter;

            // If model arbitration resulted in an error, add that error to the Value
            //  property of this VM so that it will display in the edit box tooltip.
            if (!string.IsNullOrEmpty(((DomainObject)this.parameter).Error))
            {
                // Reports an error already on the parameter at creation so it shows in the edit
                // box tooltip before the user types.
                this.AddDataError("Value", ((DomainObject)this.parameter).Error);
            }
        }

        /// <summary>
        /// Gets or sets the value as a display string.
        /// </summary>
        /// <value>
        /// The new value of this parameter.
        /// </value>
        public string Value
        {
            get
            {
                // Stored values are in base units and are scaled for display; a factor of 1000
                // turns a stored 0.002 into "2".
                double? result = this.parameter.Value * this.parameter.UnitConversionFactor;
                return result.ToDisplayString();
            }

            [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods, MessageId = 0", Justification = "Validated for null")]
            set
            {
                double doubleValue;
                // Parsing follows the current culture, so the decimal separator depends on user
                // settings.
                if (!double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out doubleValue))
                {
                    this.AddDataError("Value", Synthesizer.ENTER_NUMBER);
                    // On a parse failure the parameter keeps its old value and only the error is
                    // recorded.
                    return;
                }

                // Reverses the display scaling; with factor 1000, typing 2 stores 0.002.
                this.parameter.Value = doubleValue / this.parameter.UnitConversionFactor;
                if (!string.IsNullOrEmpty(((DomainObject)this.parameter).Error))
                {
                    // The parameter keeps the new value even when it reports an error, so the
                    // model can hold a value marked invalid.
                    this.AddDataError("Value", ((DomainObject)this.parameter).Error);
                    return;
                }

                // The error is cleared only once both parsing and the parameter's own check pass.
                this.RemoveDataError("Value");
            }
        }

        /// <summary>
        /// Gets the unit symbol.
        /// </summary>
        /// <value>
        /// The unit symbol.
        /// </value>
        public string UnitSymbol
        {
            get { return this.parameter.DisplayUnit; }
        }

        /// <summary>
        /// Gets the tooltip text
        /// </summary>
        /// <value>
        /// The tooltip.
        /// </value>
        public string Tooltip
        {
            get
            {
                if (!string.IsNullOrEmpty(this.parameter.Description))
                {
                    return this.parameter.Description;
                }

                // An empty description returns null so no empty tooltip is shown.
                return null;
            }
        }

        public override bool IsVisible
        {
            // Visibility follows the parameter's Enabled flag.
            get { return this.parameter.Enabled; }
        }
    }
}
