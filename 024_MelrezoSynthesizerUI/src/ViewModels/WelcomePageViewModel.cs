using Melrezo.Data.Values;
using Melrezo.HybridSynthesizer;
using Melrezo.PresentationFramework;
using Melrezo.SynthesizerUI.Data;
using Melrezo.SynthesizerUI.Wizard;
using Microsoft.Practices.Prism.Commands;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows.Input;

namespace Melrezo.SynthesizerUI.ViewModels
{
    /// <summary>
    /// ViewModel for pag that allows the user to select a model
    /// </summary>
    public class WelcomePageViewModel : WizardPageViewModel<HybridModel>
    {
        private readonly Collection<ModelOptionViewModel> models;
        private DelegateCommand loadedCommand;

        /// <summary>
        /// Interface for loetting synthesizer interact with the database
        /// </summary>
        public ISynthesizerDatabase Database
        {
            get;
            set;
        }

        /// <summary>
        /// The URL for the video tutorial
        /// </summary>
        public string VideoTutorialUrl
        {
            get;
            set;
        }

        /// <summary>
        /// The URL for the model writer's guide
        /// </summary>
        public string ModelWritersGuideUrl
        {
            get;
            set;
        }

        /// <summary>
        /// Whether to show the video tutorials link or not
        /// </summary>
        public bool ShowVideoTutorialsLink
        {
            get;
            set;
        }

        /// <summary>
        /// List of models to show in list. Can be set by the user of the synthesizer to only show certain types of models
        /// Use WelcomeViewModel.ModelList.Clear() and .Add() to avoid re-creating the list, losing it's binding.
        /// </summary>
        public static IList<HybridModel> ModelList
        {
            // Static, so the list is shared by every page and survives a new wizard. Callers
            // filter it in place to keep bindings alive.
            get; set;
        }

        /// <summary>
        /// Gets the command for the Model Writer's Guide link
        /// </summary>
        public ICommand ModelWritersGuideCommand
        {
            get
            {
                // A new command is made on every read.
                return new RelayCommand(ShowModelWritersGuide);
            }
        }

        /// <summary>
        /// Open the ModelWritersGuide in your browser
        /// </summary>
        private void ShowModelWritersGuide()
        {
            if (!string.IsNullOrEmpty(ModelWritersGuideUrl))
            {
                // An empty URL does nothing; otherwise the system's default handler opens it.
                Process.Start(ModelWritersGuideUrl);
            }
        }

        /// <summary>
        /// Initializes a new instance of a <see cref="WelcomePageViewModel"/> class
        /// </summary>
        /// <param name="Database">Provides access to the records and attributes. Used to validate the model</param>
        /// <param name="resetModels">Indicate whether the models list should be reset</param>
        /// <param name="modelWritersGuideUrl">URL for the Model Writer's guide</param>
        public WelcomePageViewModel(ISynthesizerDatabase Database, bool resetModels, string modelWritersGuideUrl)
            : base(null)
        {
            this.Database = Database;
            models = new Collection<ModelOptionViewModel>();
            this.ModelWritersGuideUrl = modelWritersGuideUrl;

            // A fresh list from ModelLoader is built only on reset or first use; otherwise the
            // existing, possibly filtered, list is reused.
            if (resetModels || WelcomePageViewModel.ModelList == null)
            {
                ModelLoader synthesizer = new ModelLoader();
                WelcomePageViewModel.ModelList = synthesizer.Models;
            }

            foreach (HybridModel model in WelcomePageViewModel.ModelList)
            {
                // set units for all Io.Mapping fields
                this.Database.SetUnits(model);

                // This must come after SetUnits, because the option runs its attribute and unit
                // check in its constructor.
                ModelOptionViewModel option = new ModelOptionViewModel(Database, model);
                // Picking an option is the only way forward, since Next is hidden on this page.
                option.ModelPicked += OnModelPicked;
                models.Add(option);
            }
        }

        /// <summary>
        /// Gets the header
        /// </summary>
        public override object Header
        {
            get
            {
                SynthesizerWizardHeaderModel model = new SynthesizerWizardHeaderModel();
                model.VideoTutorialUrl = this.VideoTutorialUrl;
                model.DisplayText = this.DisplayName;

                // Help button isn't coded for this page
                model.SetShowHelpIcon(false);
                model.SetShowVideoTutorialsLink(this.ShowVideoTutorialsLink);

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
                return TranslationFramework.Synthesizer.TITLE;
            }
        }

        /// <summary>
        /// Gets the models
        /// </summary>
        public Collection<ModelOptionViewModel> Models
        {
            get
            {
                return models;
            }
        }

        /// <summary>
        /// Gets the command that is invoked when the UI is loaded
        /// </summary>
        public ICommand LoadedCommand
        {
            get
            {
                if (loadedCommand == null)
                {
                    loadedCommand = new DelegateCommand(() =>
                    {
                        // On every load, the previous choice is cleared and null is published, so
                        // the other pages and the wizard drop it too.
                        this.Model = null;
                        EventManager.EventAggregator.GetEvent<ModelChangedEvent>().Publish(this.Model);
                    });
                }
                return loadedCommand;
            }
        }
        
        /// <summary>
        /// Event handler for when the user selects a model
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Event arguments</param>
        public void OnModelPicked(object sender, System.EventArgs e)
        {
            ModelOptionViewModel option = sender as ModelOptionViewModel;
            if (option != null)
            {
                // Set, then publish, then advance: the definition page must have the new model
                // before it is shown.
                this.Model = option.Model;
                EventManager.EventAggregator.GetEvent<ModelChangedEvent>().Publish(this.Model);
                this.OnRequestNext();
            }
        }

        /// <summary>
        /// Gets whether this is valid
        /// </summary>
        public override bool IsValid
        {
            // The page is valid only once a model has been picked.
            get { return Model != null; }
        }

        /// <summary>
        /// Gets whether the Next button should be visible. False on first page
        /// </summary>
        /// <returns>False</returns>
        internal protected override bool NextVisible()
        {
            // Next stays hidden; picking a model raises RequestNext instead.
            return false;
        }

        /// <summary>
        /// Gets whether the Previous button should be visible. False on first page
        /// </summary>
        /// <returns>False</returns>
        internal protected override bool PreviousVisible()
        {
            return false;
        }
    }
}
