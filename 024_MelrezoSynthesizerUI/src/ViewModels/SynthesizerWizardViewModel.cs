using System;
using System.Collections.Generic;
using Melrezo.SynthesizerUI;
using Melrezo.SynthesizerUI.Data;
using Melrezo.HybridSynthesizer;
using Melrezo.SynthesizerUI.Wizard;

namespace Melrezo.SynthesizerUI.ViewModels
{
    /// <summary>
    /// ViewModel that contains the <see cref="HybridModel"/>, and the pages in the wizard
    /// </summary>
    public class SynthesizerWizardViewModel : WizardViewModel<HybridModel>
    {
        /// <summary>
        /// Instance that provides access to the records and attributes
        /// </summary>
        protected readonly ISynthesizerDatabase Database;

        /// <summary>
        /// Indicate whether the models list should be reset
        /// </summary>
        protected readonly bool ResetModels;

        /// <summary>
        /// Page where user enters all the details for the hybrid record
        /// </summary>
        protected ModelDefinitionPageViewModel modelDefinitionPage;

        /// <summary>
        /// Page shown once the model is completed
        /// </summary>
        protected ModelCompletedPageViewModel modelCompletedPage;

        /// <summary>
        /// Page that allows the user to select a model
        /// </summary>
        protected WelcomePageViewModel welcomePage;

        private readonly string modelWritersGuideUrl;
        private readonly string videoTutorialUrl;
        private readonly bool showVideoTutorialsLink;

        /// <summary>
        /// Initializes a new instance of the <see cref="SynthesizerWizardViewModel" /> class.
        /// </summary>
        /// <param name="database">Instance that provides access to the records and attributes</param>
        /// <param name="resetModels">Indicate whether the models list should be reset</param>
        /// <param name="showVideoTutorialsLink">Indicate whether video tutorials link should be shown</param>
        /// <param name="videoTutorialUrl">URL link to video tutorials</param>
        /// <param name="modelWritersGuideUrl">Url to the Model Writer's guide</param>
        public SynthesizerWizardViewModel(ISynthesizerDatabase database, bool resetModels, bool showVideoTutorialsLink, string videoTutorialUrl, string modelWritersGuideUrl)
            : base(null)
        {
            // CreatePages reads these fields, so they are assigned before anything here touches
            // Pages.
            this.Database = database;
            this.ResetModels = resetModels;
            this.showVideoTutorialsLink = showVideoTutorialsLink;
            this.videoTutorialUrl = videoTutorialUrl;
            this.modelWritersGuideUrl = modelWritersGuideUrl;
            
            // Starts on the first entry of the page list, which CreatePages fills with the welcome
            // page first.
            CurrentPage = Pages[0];

            // The welcome page publishes null when it loads, so both derived texts below must cope
            // with a null Model.
            EventManager.EventAggregator.GetEvent<ModelChangedEvent>().Subscribe(param =>
            {
                this.Model = param;
                ModelVariableChanged();
            });

            // Any variable edit re-raises the two texts so that bindings read RecordCount again.
            EventManager.EventAggregator.GetEvent<VariableChangedEvent>().Subscribe(param => ModelVariableChanged());
        }

        /// <summary>
        /// Creates a list of all the pages
        /// </summary>
        protected override List<WizardPageViewModel<HybridModel>> CreatePages()
        {
            this.welcomePage = new WelcomePageViewModel(Database, ResetModels, this.modelWritersGuideUrl);
            this.welcomePage.ShowVideoTutorialsLink = showVideoTutorialsLink;
            this.welcomePage.RequestNext += (sender, e) => this.MoveToNextPage();
            this.welcomePage.VideoTutorialUrl = this.videoTutorialUrl;
            this.modelDefinitionPage = new ModelDefinitionPageViewModel(Database);
            this.modelCompletedPage = new ModelCompletedPageViewModel(Database, null);

            var pages = new List<WizardPageViewModel<HybridModel>>
            {
                this.welcomePage,
                this.modelDefinitionPage,
                this.modelCompletedPage,
            };

            return pages;
        }

        /// <summary>
        /// Event handler for when a variable is changed
        /// </summary>
        private void ModelVariableChanged()
        {
            // These strings must match the property names below, or the bindings will not refresh.
            this.RaisePropertyChanged("NumberOfRecords");
            this.RaisePropertyChanged("OverLimit");
        }

        /// <summary>
        /// Gets whether the wizard has written records to the database
        /// </summary>
        public bool RecordsCreated
        {
            get { return this.modelCompletedPage.RecordsCreated; }
        }

        /// <summary>
        /// Gets the number of records that will be created with the current model
        /// </summary>
        public string NumberOfRecords
        {  
            get
            {
                // No model is picked yet, so an empty string hides the text.
                if (Model != null)
                {
                    return string.Format(TranslationFramework.Synthesizer.SynthesizerWizard_NumberOfRecordsToCreate, Model.RecordCount);
                }

                return "";
            }
        }

        /// <summary>
        /// Gets whether the user has selected more records than available with their license
        /// </summary>
        public string OverLimit
        {  
            get
            {
                // A count of -1 or lower skips the check. The warning appears only when fewer
                // records are left than the model would create, e.g. 5 left and 6 to create; 6 and
                // 6 gives no warning.
                if (Database != null &&
                    Model != null &&
                    Database.AvailableRecordsCount > -1 &&
                    Database.AvailableRecordsCount < Model.RecordCount)
                {
                    // The singular text is used only when exactly one record is available.
                    return string.Format(Database.AvailableRecordsCount == 1 ? TranslationFramework.Synthesizer.SynthesizerWizard_RecordLimit_OneRecord :
                        TranslationFramework.Synthesizer.SynthesizerWizard_RecordLimit,
                        Database.AvailableRecordsCount);
                }

                return "";
            }
        }
    }
}
