using System;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Microsoft.Practices.Prism.Commands;
using Melrezo.Framework;
using Melrezo.HybridSynthesizer;
using Melrezo.SynthesizerUI.Data;
using Melrezo.Data.Values;

namespace Melrezo.SynthesizerUI.ViewModels
{
    /// <summary>
    /// View model for the model
    /// </summary>
    public class ModelOptionViewModel : ViewModel
    {
        private readonly string header;
        private readonly string name;
        private readonly BitmapSource image;
        private readonly string description;
        private readonly int order;

        private string missingAttributes;
        private string missingUnits;

        private readonly HybridModel model;

        private DelegateCommand modelCommand;

        /// <summary>
        /// Gets the header
        /// </summary>
        public string Header
        {
            get { return header; }
        }

        /// <summary>
        /// Gets the name
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Gets the image
        /// </summary>
        public BitmapSource Image
        {
            get { return image; }
        }

        /// <summary>
        /// Gets the description
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Gets whether there is an error with the model
        /// </summary>
        public bool HasError
        {
            get
            {
                // Either non-empty list marks the option as erroneous.
                return HasMissingAttributes | HasMissingUnits;
            }
        }

        /// <summary>
        /// Gets whether there are any missing attributes
        /// </summary>
        public bool HasMissingAttributes
        {
            get
            {
                return !string.IsNullOrEmpty(missingAttributes);
            }
        }

        /// <summary>
        /// Gets whether there are any missing units
        /// </summary>
        public bool HasMissingUnits
        {
            get
            {
                return !string.IsNullOrEmpty(missingUnits);
            }
        }

        /// <summary>
        /// Gets the missing units
        /// </summary>
        public string MissingUnits { get { return missingUnits; } }

        /// <summary>
        /// Gets the missing attributes
        /// </summary>
        public string MissingAttributes { get { return missingAttributes; } }

        /// <summary>
        /// Gets the order in the collection
        /// </summary>
        public int Order
        {
            get
            {
                return order;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelOptionViewModel" /> class.
        /// </summary>
        /// <param name="Database">Instance that provides access to the records and attributes. Used to validate the model</param>
        /// <param name="model">Model to use</param>
        public ModelOptionViewModel(ISynthesizerDatabase Database, HybridModel model)
        {
            this.model = model;

            this.name = model.Name;
            this.header = model.Header;
            this.image = model.ThumbnailImage;
            this.description = model.Description;
            // Order is always 0 for every option, because the field is set only here.
            this.order = 0;

            // This check runs once at construction; later database changes do not update the
            // flags.
            CheckAttributes(Database, model);
        }

        /// <summary>
        /// Check that all atrributes are available and have identical units to those names in the model
        /// </summary>
        /// <param name="Database">Instance that provides access to the records and attributes. Used to validate the model</param>
        /// <param name="model">Model to use</param>
        private void CheckAttributes(ISynthesizerDatabase Database, HybridModel model)
        {
            // Start empty so the HasMissing flags stay false when every check passes.
            missingAttributes = "";
            missingUnits = "";

            // Only source materials are checked; source processes are not.
            foreach (SourceRecord record in model.SourceMaterials)
            {
                foreach (DataValue dataValue in record.GetDataValues())
                {
                    bool attributeExists = true;
                    bool unitMatches = true;
                    // All flags start true; CheckAttribute clears them through the ref parameters.
                    bool tryingToCheckIO = true;
                    Database.CheckAttribute(dataValue, ref attributeExists, ref unitMatches, ref tryingToCheckIO);
                    if (!attributeExists)
                    {
                        // Entries are joined by newlines with no trailing one, e.g. "A (u1)\nB
                        // (u2)".
                        if (missingAttributes != "")
                        {
                            missingAttributes += '\n';
                        }
                        missingAttributes += dataValue.Name + " (" + dataValue.Unit + ")";
                    }
                    // The same value can appear in both lists.
                    if (!unitMatches)
                    {
                        if (missingUnits != "")
                        {
                            missingUnits += '\n';
                        }
                        missingUnits += dataValue.Name + " (" + dataValue.Unit + ")";
                    }
                }
            }
        }

        /// <summary>
        /// Gets the command for when the model is selected
        /// </summary>
        public ICommand ModelCommand
        {
            get
            {
                // The command is created on first read and reused after that.
                return modelCommand ?? (modelCommand = new DelegateCommand(OnModelCommand));
            }
        }

        /// <summary>
        /// The model
        /// </summary>
        public HybridModel Model
        {
            get
            {
                return model;
            }
        }

        /// <summary>
        /// Invoked when the model is selected
        /// </summary>
        public event EventHandler ModelPicked;

        /// <summary>
        /// Raises the <see cref="ModelPicked"/> event
        /// </summary>
        public void OnModelCommand()
        {
            // Copying to a local keeps an unsubscribe between the null check and the call from
            // breaking the call.
            EventHandler handler = ModelPicked;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
