/*
 * Wizard page view model that turns the selected HybridModel into a list of input view models and
 * reports whether the page may move on. The constructor subscribes to ModelChangedEvent, so each
 * published model replaces Model, and setting Model drops the cached inputs. The Inputs getter
 * then rebuilds them lazily in a fixed order and numbers any that have no order. IsValid checks
 * those cached inputs and the database's record limit. Header is built fresh on each read, with a
 * help topic taken from the model type's HelpFileAttribute.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Media.Imaging;

using Melrezo.Framework;
using Melrezo.PresentationFramework;
using Melrezo.PresentationFramework.Help;
using Melrezo.SynthesizerUI;
using Melrezo.SynthesizerUI.Data;
using Melrezo.SynthesizerUI.Wizard;
using Melrezo.HybridSynthesizer;

namespace Melrezo.SynthesizerUI.ViewModels
{
    /// <summary>
    /// ViewModel where user enters the inputs of the selected Model
    /// </summary>
    public class ModelDefinitionPageViewModel : WizardPageViewModel<HybridModel>
    {
        /// <summary>
        /// Database passed in at construction. It supplies the datasets for source record inputs
        /// and the available record count used by IsValid.
        /// </summary>
        private readonly ISynthesizerDatabase db;
        /// <summary>
        /// Cache of input view models for the current Model. It is null until Inputs is read, and
        /// it is cleared again whenever Model is set.
        /// </summary>
        private Collection<InputViewModel> inputs;
        /// <summary>
        /// Never changed in this class. It is read only in Inputs, where it must be true along with
        /// the factory flag for the destination folder input to be added.
        /// </summary>
        private bool includeDestinationFolderView = true;

        /// <summary>
        /// Initializes a new instance of a <see cref="ModelDefinitionPageViewModel"/> class
        /// </summary>
        /// <param name="db">Provides access to the records and attributes. Used to validate the model</param>
        public ModelDefinitionPageViewModel(ISynthesizerDatabase db)
            : base(null)
        {
            this.db = db;

            // Every publish of ModelChangedEvent goes through the Model setter, so the previous
            // model's inputs are discarded.
            EventManager.EventAggregator.GetEvent<ModelChangedEvent>().Subscribe(param => ModelChanged(param));
        }

        /// <summary>
        /// Gets the expected database design
        /// </summary>
        public ISynthesizerDatabase Db { get { return this.db; } }

        /// <summary>
        /// Gets or sets the current model
        /// </summary>
        public override HybridModel Model
        {
            set
            {
                base.Model = value;
                // Clearing the cache makes the next Inputs read rebuild from the new model.
                // Without it, the old model's inputs would stay bound and be validated.
                inputs = null;
            }
        }

        /// <summary>
        /// Resets all the inputs.
        /// </summary>
        public void ResetInputs()
        {
            // Requires Inputs to have been read since the last Model change, because foreach over
            // the still-null cache would throw.
            foreach (InputViewModel input in this.inputs)
            {
                input.Reset();
            }
        }

        /// <summary>
        /// Gets the name of the type of model currently selected
        /// </summary>
        public string ModelTypeName
        {
            get
            {
                // A model has an Option only when it offers several model types. Without one, the
                // name is empty and ShowModelType is false.
                if (this.Model.Option != null)
                {
                    return this.Model.Option.Name;
                }

                return "";
            }
        }

        /// <summary>
        /// Gets whether the model type options should be displayed
        /// </summary>
        public bool ShowModelType
        {
            get { return this.Model.Option != null; }
        }

        /// <summary>
        /// Gets the different model types that the current model supports
        /// </summary>
        public ReadOnlyCollection<KeyValuePair<Enum, string>> ModelTypes
        {
            get
            {
                if (this.Model.Option != null)
                {
                    // Yields pairs of each enum value and its display text for the type selector.
                    return this.Model.Option.Value.GetItems();
                }

                return null;
            }
        }

        /// <summary>
        /// Gets or sets the current model type
        /// </summary>
        public Enum ModelTypeValue
        {
            get
            {
                if (this.Model.Option != null)
                {
                    return this.Model.Option.Value;
                }

                return null;
            }

            set
            {
                // Assumes the model has an Option, as when ShowModelType is true. The chosen value
                // is written straight into the model.
                this.Model.Option.Value = value;
            }
        }

        /// <summary>
        /// Event handler for when the model changes
        /// </summary>
        /// <param name="model">New model</param>
        private void ModelChanged(HybridModel model)
        {
            this.Model = model;
        }

        /// <summary>
        /// Gets the inputs
        /// </summary>
        public Collection<InputViewModel> Inputs
        {
            get
            {
                if (this.inputs == null)
                {
                    // Build order sets display order: source materials, source processes, an
                    // optional description, variables, discrete, float, record names, bool
                    // parameters, then the destination folder.
                    this.inputs = new Collection<InputViewModel>();
                    foreach (SourceRecord sourceMaterial in Model.SourceMaterials)
                    {
                        // With the factory flag set, source material inputs come from the factory.
                        // Source processes are then not added at all, and the destination folder
                        // input is added at the end.
                        if (FactoryProvider.GetSourceAndDestinationViewModelsFromFactory)
                        {
                            this.inputs.Add(FactoryProvider.InputViewModelFactory.GetSourceMaterialViewModel(Db, Model, sourceMaterial));
                        } 
                        else
                        {
                            inputs.Add(new SourceRecordViewModel(Db.MaterialsDataset, Model, sourceMaterial));
                        }
                    }

                    foreach (SourceRecord sourceProcess in Model.SourceProcesses)
                    {
                        if (!FactoryProvider.GetSourceAndDestinationViewModelsFromFactory)
                        {
                            inputs.Add(new SourceRecordViewModel(Db.ProcessesDataset, Model, sourceProcess));
                        }
                    }

                    // A single InputDescriptionViewModel is added before all variables if at least
                    // one variable has an empty or null header.
                    if (Model.Variables.Exists(variable => string.IsNullOrEmpty(variable.Header)))
                    {
                        // no header, so display input description above it
                        inputs.Add(new InputDescriptionViewModel());
                    }
                    foreach (Variable variable in Model.Variables)
                    {
                        inputs.Add(new VariableViewModel(variable));
                    }

                    foreach (DiscreteParameter param in Model.DiscreteParameters)
                    {
                        inputs.Add(new DiscreteParameterViewModel(param));
                    }

                    foreach (FloatParameter param in Model.FloatParameters)
                    {
                        inputs.Add(new FloatParameterViewModel(param));
                    }

                    foreach (IRecordName recordName in Model.RecordNames)
                    {
                        inputs.Add(new RecordNameViewModel(recordName));
                    }

                    foreach (BoolParameter recordName in Model.BoolParameters)
                    {
                        inputs.Add(new BoolParameterViewModel(recordName));
                    }

                    if (this.includeDestinationFolderView && FactoryProvider.GetSourceAndDestinationViewModelsFromFactory)
                    {
                        inputs.Add(FactoryProvider.InputViewModelFactory.GetDestinationFolderViewModel(Db, Model));
                    }
                }

                // Inputs still at Order 0 are numbered upward from the largest existing order, or
                // from 1 if that is 0. For example, orders {0,0,0} give max 0, so they become 1, 2
                // and 3. This runs on every read, but numbered inputs are no longer 0. An empty
                // list makes Max throw.
                var numberSet = Math.Max(1, this.inputs.Max(input => input.Order));
                foreach (InputViewModel input in this.inputs)
                {
                    if (input.Order == 0)
                    {
                        input.Order = numberSet++;
                    }
                    // Gives each input a back-reference to this page on every read.
                    input.ModelDefinitionPageViewModel = this;
                }

                return inputs;
            }
        }

        /// <summary>
        /// Gets the image for this model
        /// </summary>
        public BitmapSource Image
        {
            get { return Model.Image; }
        }

        /// <summary>
        /// Gets the header used in the Wizard
        /// </summary>
        public override object Header
        {
            get
            {
                // A new header object is created per read, so the help topic reflects the current
                // Model.
                SynthesizerWizardHeaderModel model = new SynthesizerWizardHeaderModel();
                model.DisplayText = this.DisplayName;
                model.HelpTopic = GetHelpTopic();
                // The help icon appears only when GetHelpTopic found a HelpFileAttribute.
                model.SetShowHelpIcon(model.HelpTopic != null);
                return model;
            }
        }
        
        /// <summary>
        /// Gets the display name
        /// </summary>
        public override string DisplayName
        {
            get
            {
                return Model.Name;
            }
        }

        /// <summary>
        /// Gets the description
        /// </summary>
        public string Description
        {
            get
            {
                return Model.Description;
            }
        }

        /// <summary>
        /// Gets whether this is valid
        /// </summary>
        public override bool IsValid
        {
            get
            {
                // Until Inputs has been built, the page counts as valid.
                if (Model == null || inputs == null || Db == null)
                {
                    return true;
                }

                foreach (InputViewModel input in inputs)
                {
                    if (!input.IsValid)
                    {
                        return false;
                    }
                }

                // A negative available count skips the limit check. For example, available 10 with
                // RecordCount 12 makes the page invalid.
                if (Db.AvailableRecordsCount > -1 && Db.AvailableRecordsCount < Model.RecordCount)
                {
                    return false;
                }

                return base.IsValid;
            }
        }

        private string GetHelpTopic()
        {
            // Searches the model's runtime type and its base types, and uses only the first
            // HelpFileAttribute found.
            HelpFileAttribute[] helpAttributes = this.Model.GetType().GetCustomAttributes(typeof(HelpFileAttribute), true) as HelpFileAttribute[]; 
            if (helpAttributes != null && helpAttributes.Length > 0)
            {
                // The ms-its: prefix addresses a topic inside a compiled HTML Help file.
                return string.Format("ms-its:{0}", HelpProvider.GetTopicURL(helpAttributes[0].Path));
            }

            return null;
        }
    }
}
