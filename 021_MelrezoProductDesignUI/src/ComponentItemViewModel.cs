/*
 * Wraps one Component as an editable, validated grid row that exposes its fields as display
 * strings or converted numbers and writes parsed input back on set. The grade, process and length
 * setters interpret free text and raise notifications for the properties that depend on them.
 * Validation gives errors in this object's ErrorsContainer priority over the Component's own
 * indexer errors. BrowseMaterialCommand opens a BrowseRecordViewModel in a modal window. When the
 * user confirms, it builds the material through BomMaterialFactory and refreshes every property
 * that depends on the material. Table must be set before browsing, because the dialog and the
 * factory both use it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

using Melrezo.CES.Units;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.PresentationFramework.Win32;
using Melrezo.ProductDesign.Data;
using Melrezo.Data.Values;

using Microsoft.Practices.Prism.Commands;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign.UI
{
    public class ComponentItemViewModel : Melrezo.Framework.DomainObject
    {
        public ITable Table { get; set; }

        Component component;
        public Component Component
        {
            get
            {
                return component;
            }
            set
            {
                component = value;
                // Assigning a component clears lengthIsEmpty so that Length shows the stored
                // value; the constructor sets it back to true afterwards, so only a brand-new row
                // starts with an empty length.
                lengthIsEmpty = false;

                // Re-runs validation of Mass against the newly assigned component.
                ValidateProperty("Mass");
            }
        }

        #region Properties bound to Component

        public int Quantity
        {
            get
            {
                return Component.Quantity;
            }
            set
            {
                Component.Quantity = value;
            }
        }

        public string Name
        {
            get
            {
                return Component.Name;
            }

            set
            {
                Component.Name = value;
            }
        }

        public EndOfLifeOptions EndOfLifeOption
        {
            get
            {
                return Component.EolOption;
            }
            set
            {
                Component.EolOption = value;
            }
        }

        public ReadOnlyCollection<KeyValuePair<string, EndOfLifeOptions>> EndOfLifeOptions
        {
            get
            {
                // Lists only the end-of-life options that the component reports as available, not
                // every enum value.
                return EnumExtension<EndOfLifeOptions>.GetValues(Component.AvailableEolOptions);
            }
        }

        public string MaterialGrade
        {
            get
            {
                if (Component.MaterialGrade == null)
                    return "";

                return Component.MaterialGrade.Name;
            }

            set
            {
                // try get matching grade
                var grade = Component.AvailableGrades.FirstOrDefault(g => g.Name == value);
                // The setter tries an exact grade-name match first. Only a recyclable component
                // then accepts a number, parsed in the current culture after removing percent
                // signs: "35%" becomes 35. Any other text clears the grade, which makes the getter
                // return "" and fail the MaterialGrade rule.
                if (grade == null)
                {
                    double grade_value = 0;
                    if (Component.Recyclable && value != null && Double.TryParse(value.Replace("%", ""), NumberStyles.Float, CultureInfo.CurrentCulture, out grade_value))
                    {
                        // The component's own PercentageGrade object is updated in place and then
                        // assigned as the grade.
                        var percentage = Component.PercentageGrade;
                        percentage.Percentage = grade_value;
                        Component.MaterialGrade = percentage;
                    }
                    else
                    {
                        Component.MaterialGrade = null;
                    }
                }
                else
                {
                    Component.MaterialGrade = grade;
                }

                RaisePropertyChanged(() => MaterialGrade);

                // Copies the component's MaterialGrade error into ErrorsContainer so that the
                // indexer reports it first, and clears it when the component reports none.
                if (!string.IsNullOrEmpty(Component["MaterialGrade"]))
                    ErrorsContainer.SetErrors("MaterialGrade", new[] { Component["MaterialGrade"] });
                else
                    ErrorsContainer.ClearErrors("MaterialGrade");

                ValidateProperty("MaterialGrade");
            }
        }

        public IList<string> MaterialGrades
        {
            get
            {
                return Component.AvailableGrades.Select(grade => grade.Name).ToList();
            }
        }

        public string PrimaryProcess
        {
            get
            {
                // When the material has no primary processes, a fixed placeholder is shown;
                // PrimaryProcesses returns that same single entry, so the combo box value matches
                // its list.
                if (Component.Material != null && Component.AvailablePrimaryProcesses.Count == 0)
                    return ProductDesignUI.INCLUDEDINMATERIALVALUE;

                if (Component.Process == null)
                    return "";

                return Component.Process.DisplayName;
            }

            set
            {
                var oldProcess = Component.Process;

                // Empty text clears the process. Any other text is matched by display name and
                // gives null when nothing matches, as happens with the placeholder text.
                if(value == "")
                {
                    Component.Process = null;
                }
                else
                {
                    Component.Process = Component.AvailablePrimaryProcesses.FirstOrDefault(p => p.DisplayName == value);

                    // Going from no process to a process resets the length through the Length
                    // setter, which writes 0 to LengthInMeter.
                    if (oldProcess == null)
                        Length = "0";
                }

                RaisePropertyChanged(() => PrimaryProcess);
                // Length is raised too because its display depends on whether the new process is
                // continuous.
                RaisePropertyChanged(() => Length);
            }
        }

        public IList<string> PrimaryProcesses
        {
            get
            {
                if (Component.Material != null && Component.AvailablePrimaryProcesses.Count == 0)
                    return new List<string>() { ProductDesignUI.INCLUDEDINMATERIALVALUE };

                // The leading empty entry lets the user choose no process.
                List<string> list = new List<string>() { "" };
                list.AddRange(Component.AvailablePrimaryProcesses.Select(process => process.DisplayName).ToList());

                return list;
            }
        }

        public string SecondaryProcess
        {
            get
            {
                if (Component.SecondaryProcess == null)
                    return "";

                return Component.SecondaryProcess.DisplayName;
            }

            set
            {
                // Unmatched text, including the empty entry, sets the secondary process to null.
                Component.SecondaryProcess = Component.AvailableSecondaryProcesses.FirstOrDefault(p => p.DisplayName == value);
            }
        }

        public IList<string> SecondaryProcesses
        {
            get
            {
                List<string> list = new List<string>() { "" };
                list.AddRange(Component.AvailableSecondaryProcesses.Select(process => process.DisplayName).ToList());

                return list;
            }
        }

        public bool IsLengthNotRequired
        {
            get
            {
                return !IsLengthRequired;
            }
        }

        public bool IsLengthRequired
        {
            get
            {
                // A length is needed only for continuous processes; with no process it is not
                // required.
                return Component.Process != null && Component.Process.Type == ProcessType.Continuous;
            }
        }

        /// <summary>
        /// lengthIsEmpty makes Length show blank, and setLength keeps the raw text the user typed
        /// so it can be echoed back while an error stands.
        /// </summary>
        bool lengthIsEmpty;
        string setLength;

        public string Length
        {
            get
            {
                // Checks run in a fixed order: not required, then blank, then raw text if there is
                // an error, else the stored metres converted to the current unit with four
                // significant digits (1.23456 shows as 1.235 when the unit stays metres).
                if (IsLengthNotRequired)
                    return ProductDesignUI.COMPONENT_LENGTH_NOT_REQUIRED;

                if (lengthIsEmpty)
                    return "";

                // The indexer returns this object's errors or the component's Length error; while
                // one exists, the user's invalid text is kept on screen instead of the stored
                // value.
                if(!string.IsNullOrEmpty(this["Length"]))
                {
                    return setLength;
                }

                return UnitConverter.Current.Convert(Component.LengthInMeter, "m").Item1.ToString("g4");
            }

            set
            {
                lengthIsEmpty = false;

                setLength = value;
                double lengthValue = 0;

                // Text that does not parse leaves LengthInMeter unchanged. Empty text with no
                // process marks the length blank again.
                if (Double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out lengthValue))
                {
                    Component.LengthInMeter = UnitConverter.Current.ConvertBack(lengthValue, "m").Item1;
                }
                else if(string.IsNullOrEmpty(value) && Component.Process == null) 
                    lengthIsEmpty = true;

                RaisePropertyChanged(() => Length);
            }
        }

        [Positive(true)]
        public double Mass
        {
            get
            {
                // The mass is stored in kilograms and shown in the converter's current unit; the
                // setter converts back before storing.
                return UnitConverter.Current.Convert(Component.MassInKg, "kg").Item1;
            }
            set
            {
                Component.MassInKg = UnitConverter.Current.ConvertBack(value, "kg").Item1;
                RaisePropertyChanged(() => Mass);
            }
        }

        public string RemovedPercentage
        {
            get
            {
                return Component.RemovedPercentage.ToString();
            }

            set
            {
                double percentage;

                // Percent signs are removed before parsing, and text that does not parse is stored
                // as NaN rather than being rejected.
                Component.RemovedPercentage = Double.TryParse(value.Replace("%",""), out percentage) ? percentage : Double.NaN;
                RaisePropertyChanged(() => RemovedPercentage);
            }
        }

        public string RecoveryRatio
        {
            get
            {
                return Component.RecoveryRatio.ToString();
            }

            set
            {
                double percentage;

                // Uses the same parsing as RemovedPercentage: signs removed, and NaN for text that
                // does not parse.
                Component.RecoveryRatio = Double.TryParse(value.Replace("%",""), out percentage) ? percentage : Double.NaN;
                RaisePropertyChanged(() => RecoveryRatio);
            }
        }

        public bool HasMaterial
        {
            get
            {
                if (Component.Material == null)
                    return false;

                return true;
            }
        }

        public Color MaterialColor
        {
            get
            {
                if (Component.Material == null)
                    return Colors.White;

                return Component.Material.Color;
            }
        }

        public string MaterialName
        {
            get
            {
                if (Component.Material == null)
                    return "";

                return Component.Material.Name;
            }
        }

        public bool Recyclable
        {
            get
            {
                return Component.Recyclable;
            }
        }

        public bool NotRecyclable
        {
            get
            {
                return !Component.Recyclable;
            }
        }
        #endregion

        #region Commands

        public ICommand GradeTextChangedCommand { get; private set; }

        private void OnGradeTextChanged(string newtext)
        {
            
        }
        
        /// <summary>
        /// Override this method to add validation rules.
        /// </summary>
        protected override void AddRules()
        {
            // Cannot have an erroneous grade
            DomainRules.AddRule(new DomainRule("MaterialGrade", ProductDesignUI.COMPONENT_MATERIALGRADE_ERROR, () => !String.IsNullOrEmpty(MaterialGrade)));
        }

        public ComponentItemViewModel()
        {
            // The commands are created before Component is assigned; lengthIsEmpty is set after it
            // because the Component setter clears the flag.
            BrowseMaterialCommand = new DelegateCommand(OnBrowseMaterial);
            GradeTextChangedCommand = new DelegateCommand<string>(OnGradeTextChanged);
            Component = new Component();
            lengthIsEmpty = true;
        }
        /// <summary>
        /// Command to record the selection of a master material
        /// </summary>
        public ICommand BrowseMaterialCommand { get; private set; }

        private void OnBrowseMaterial()
        {
            // The current material's record, if there is one, is passed to the dialog so the tree
            // opens on it.
            IRecord record = null;
            if(Component.Material != null)
                record = Table.GetRecord(Component.Material.Identity);

            var viewModel = new BrowseRecordViewModel();

            viewModel.Table = Table;
            viewModel.SelectedRecord = record;

            var window = new BrowseRecordWindow();
            window.DataContext = viewModel;

            window.SetOwnerAsActiveWindow();
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            var dialogResult = window.ShowDialog();

            // A cancelled dialog (false) or one closed with no result (null) leaves the component
            // unchanged.
            if (dialogResult == false || !dialogResult.HasValue)
                return;

            var materialfactory = new BomMaterialFactory(Table);
            // The confirmed record is turned into a material for the component's product; the
            // grades, processes and end-of-life options then come from that material.
            Component.Material = materialfactory.CreateMaterial(Component.Product, viewModel.SelectedRecord);

            // Every list and selection below depends on the material, so each is re-read by the
            // bindings.
            RaisePropertyChanged(() => MaterialColor);
            RaisePropertyChanged(() => MaterialName);
            RaisePropertyChanged(() => MaterialGrades);
            RaisePropertyChanged(() => MaterialGrade);
            RaisePropertyChanged(() => PrimaryProcesses);
            RaisePropertyChanged(() => PrimaryProcess);
            RaisePropertyChanged(() => SecondaryProcesses);
            RaisePropertyChanged(() => SecondaryProcess);
            RaisePropertyChanged(() => EndOfLifeOptions);
            RaisePropertyChanged(() => EndOfLifeOption);
        }
        #endregion

        public override string this[string propertyName]
        {
            get
            {
                // First: Our errors
                string error = ErrorsContainer.GetErrors(propertyName).FirstOrDefault();

                if (!String.IsNullOrEmpty(error))
                    return error;

                // Next: The component errors
                return Component[propertyName];
            }
        }

        public override string Error
        {
            get
            {
                // First: Our errors
                string error = ErrorsContainer.GetErrors(null).FirstOrDefault();

                if (!String.IsNullOrEmpty(error))
                    return error;

                // Next: The component errors
                return Component.Error;
            }
        }
    }
}
