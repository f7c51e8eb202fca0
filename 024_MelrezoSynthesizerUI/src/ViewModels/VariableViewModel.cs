/*
 * Edits a model Variable through one text field that holds either a range "start - end" or a
 * semicolon-separated list. Values are multiplied by UnitConversionFactor for display and divided
 * by it when stored. The Value setter parses the text and writes it back to the variable. It then
 * reads the variable's own validation messages through its indexer and records or clears an error
 * on "Value". Each edit, and each property change raised by the variable, publishes
 * VariableChangedEvent.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Melrezo.HybridSynthesizer;
using Melrezo.TranslationFramework;

namespace Melrezo.SynthesizerUI.ViewModels
{
    public class VariableViewModel : InputViewModel
    {
        private readonly Variable variable;
        private bool numberEnabled;

        /// <summary>
        /// Raw text shown or typed, kept even when it fails to parse.
        /// </summary>
        public string value;
        public VariableViewModel(Variable variable)
            : base(variable.Name, variable.Header ?? Synthesizer.MODEL_VARIABLES, variable.Order)
        {
            this.variable = variable;
            variable.PropertyChanged += VariablePropertyChanged;
            // A non-empty list takes precedence over the range. For example, ListValues {1, 2}
            // with factor 1000 displays the converted 1000 and 2000 joined by "; ".
            if (variable.ListValues != null && variable.ListValues.Count > 0){
                var converted = new List<string>(variable.ListValues.Select(x => (x * variable.UnitConversionFactor).ToDisplayString()));
                value = string.Join("; ", converted);
                NumberEnabled = false;
            }
            else
            {
                // For example, Start 0.5 and End 2 with factor 10 display as 5 and 20 joined by "
                // - ".
                value = (variable.Start * variable.UnitConversionFactor).ToDisplayString() + " - " + (variable.End * variable.UnitConversionFactor).ToDisplayString();
                NumberEnabled = true;
            }
        }

        void VariablePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            EventManager.EventAggregator.GetEvent<VariableChangedEvent>()
                .Publish(Model);
        }
        
        public Variable Model
        {
            get
            {
                return variable;
            }
        }

        public string UnitSymbol
        {
            get
            {
                return variable.DisplayUnit;
            }
        }

        public bool NumberEnabled
        {
            get
            {
                return numberEnabled;
            }
            set
            {
                // Notifies only on an actual change.
                if (numberEnabled == value)
                {
                    return;
                }

                numberEnabled = value;
                RaisePropertyChanged("NumberEnabled");
            }
        }

        public string Name
        {
            get
            {
                return variable.Name;
            }
        }

        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;

                bool parsed = false;
                string error;
                // Any hyphen in the text selects range parsing; otherwise the text is read as a
                // list.
                if (value.Contains("-"))
                {
                    parsed = ParseAsRange(value);

                    NumberEnabled = true;
                    // Start is checked first, and End's message is used only when Start has none.
                    error = variable["Start"];
                    if (string.IsNullOrEmpty(error))
                        error = variable["End"];
                }
                else
                {
                    parsed = ParseAsList(value);

                    error = variable["ListValues"];

                    NumberEnabled = false;
                }

                // The priority is: parse failure, then the variable's validation message, then
                // clearing the error. On a parse failure the variable keeps its previous values.
                if (!parsed)
                    AddDataError("Value", Synthesizer.ENTER_NUMBER);
                else if(!string.IsNullOrEmpty(error))
                    AddDataError("Value", error);
                else
                   RemoveDataError("Value");

                EventManager.EventAggregator.GetEvent<VariableChangedEvent>()
                    .Publish(Model);
            }
        }

        /// <summary>
        /// Needs exactly two parts around '-'. Each part is parsed in the current culture, where
        /// surrounding whitespace is allowed, and divided by the factor. For example, "5 - 20" with
        /// factor 10 stores Start 0.5 and End 2. ListValues is set to null so that the range takes
        /// effect.
        /// </summary>
        private bool ParseAsRange(string value)
        {
            double x, y;
            var splitValues = value.Split('-');
            if (splitValues.Length != 2)
                return false;

            // Try to parse as doubles
            if (!double.TryParse(splitValues[0], NumberStyles.Float, CultureInfo.CurrentCulture, out x))
                return false;

            if (!double.TryParse(splitValues[1], NumberStyles.Float, CultureInfo.CurrentCulture, out y))
                return false;

            // Set the variable itself
            variable.ListValues = null;
            variable.Start = x / variable.UnitConversionFactor;
            variable.End = y / variable.UnitConversionFactor;
            return true;
        }

        /// <summary>
        /// Every part must parse, or the variable is left untouched. An empty part, such as after a
        /// trailing ';', fails the whole list. For example, "1; 2" with factor 1000 stores 0.001
        /// and 0.002.
        /// </summary>
        private bool ParseAsList(string value)
        {
            var splitValues = value.Split(';');
            var listValues = new List<double>(splitValues.Length);
            foreach (string s in splitValues)
            {
                double x;
                if (!double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out x))
                    return false;
                listValues.Add(x / variable.UnitConversionFactor);
            }
            // Set the variable itself
            variable.ListValues = listValues;
            return true;
        }
        public string Tooltip
        {
            get
            {
                // An empty description yields null rather than an empty tooltip.
                if (!string.IsNullOrEmpty(variable.Description))
                    return variable.Description;
                else
                    return null;
            }
        }
    }
}
