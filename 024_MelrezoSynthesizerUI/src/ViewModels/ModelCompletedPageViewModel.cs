/*
 * Runs a HybridModel on a background worker when the page loads, writes the model's records to the
 * database and reports progress and errors to the view. OnLoaded marks the calculation as running
 * and starts the worker. When the database creates records in the background, DoWork runs the
 * model and writes the records on the worker thread; otherwise RunWorkerCompleted writes them
 * after a clean run. ProgressChanged maps worker progress into Percentage, and overwrite questions
 * raised by the worker are answered from the OverwriteViewModel. Model is replaced whenever a
 * ModelChangedEvent is published.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using Melrezo.HybridSynthesizer;
using Melrezo.SynthesizerUI.Data;
using Melrezo.SynthesizerUI.Wizard;
using Melrezo.TranslationFramework;
using Melrezo.Windows;
using Microsoft.Practices.Prism.Commands;
using System.Windows;

namespace Melrezo.SynthesizerUI.ViewModels
{
    /// <summary>
    /// ViewModel for the result page
    /// </summary>
    public class ModelCompletedPageViewModel : WizardPageViewModel<HybridModel>
    {
        /// <summary>
        /// Holds the user's overwrite choice. It answers the worker's input requests and is passed
        /// to CreateRecords when records are written after the run. OnLoaded resets its ApplyToAll
        /// flag.
        /// </summary>
        private readonly OverwriteViewModel overwriteModel;
        private string error;
        private int percentage;
        private DelegateCommand loadedCommand;
        private DelegateCommand cancelCommand;
        /// <summary>
        /// A single worker, created in the constructor and started again by each OnLoaded.
        /// </summary>
        private readonly SolicitativeBackgroundWorker worker;

        public ISynthesizerDatabase Database { get; set; }

        public string ProgressText { get; set; }

        public OverwriteViewModel OverwriteViewModel
        {
            get { return this.overwriteModel; }
        }

        public ModelCompletedPageViewModel(ISynthesizerDatabase Database, HybridModel model)
            : base(model)
        {
            overwriteModel = new OverwriteViewModel();
            this.Database = Database;
            // Later runs and the Image, Description and DisplayName getters read whatever model
            // was published last.
            EventManager.EventAggregator.GetEvent<ModelChangedEvent>()
                .Subscribe(param => { Model = param; });
            // Captured on the constructing thread so that DoWork can apply the same UI culture on
            // the worker thread, where the progress texts are produced.
            UiCultureCode = Thread.CurrentThread.CurrentUICulture;
            
            // Setup the worker
            this.worker = new SolicitativeBackgroundWorker();
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += this.DoWork;
            this.worker.RunWorkerCompleted += this.RunWorkerCompleted;
            this.worker.ProgressChanged += ProgressChanged;
            this.worker.InputRequestedEvent += worker_InputRequestedEvent;
        }

        public CultureInfo UiCultureCode { get; private set; }

        /// <summary>
        /// Asks overwriteModel for a yes/no answer and replies to the worker, passing ApplyToAll as
        /// Repeat.
        /// </summary>
        void worker_InputRequestedEvent(object sender, InputRequestedEventArgs e)
        {
            var overwrite = this.overwriteModel.GetOverwrite();
            var repeat = this.overwriteModel.ApplyToAll;
            this.worker.GiveFeedback(
                new InputRequestReplyArgs
                {
                    Repeat = repeat,
                    Result = overwrite ? InputRequestResult.Yes : InputRequestResult.No
                });
        }

        public BitmapSource Image { get { return Model.Image; } }

        public string Description { get { return Model.Description; } }

        public override object Header
        {
            get
            {
                var header = new SynthesizerWizardHeaderModel { DisplayText = DisplayName };
                header.SetShowHelpIcon(false);
                return header;
            }
        }

        public override string DisplayName
        {
            get { return Model.Name; }
        }

        /// <summary>
        /// This page never offers a Next button.
        /// </summary>
        protected internal override bool NextVisible()
        {
            return false;
        }

        /// <summary>
        /// The page counts as valid only while no calculation is running.
        /// </summary>
        public override bool IsValid
        {
            get { return !CalculationRunning; }
        }

        public string Error
        {
            get { return error; }
            set
            {
                error = value;
                RaisePropertyChanged("Error");
            }
        }

        public int Percentage
        {
            get { return percentage; }
            set
            {
                percentage = value;
                RaisePropertyChanged("Percentage");
            }
        }

        /// <summary>
        /// An auto-property that raises nothing itself, so every writer raises CalculationRunning
        /// and CalculationCompleted together.
        /// </summary>
        public bool CalculationRunning { get; set; }

        /// <summary>
        /// True once a run has written the model's records to the database.
        /// </summary>
        public bool RecordsCreated { get; private set; }

        public bool CalculationCompleted
        {
            get { return !CalculationRunning; }
        }

        public ICommand LoadedCommand
        {
            get { return loadedCommand ?? (loadedCommand = new DelegateCommand(OnLoaded)); }
        }

        public ICommand CancelCommand
        {
            get { return cancelCommand ?? (cancelCommand = new DelegateCommand(OnCancel)); }
        }

        /// <summary>
        /// Only requests cancellation. In the foreground path, a cancelled run then skips writing
        /// records in RunWorkerCompleted.
        /// </summary>
        public void OnCancel()
        {
            worker.CancelAsync();
        }

        /// <summary>
        /// Runs on the worker thread. The order is calculate, then write records when
        /// CreateRecordsInBackground is set; otherwise it only calculates.
        /// </summary>
        private void DoWork(object sender, DoWorkEventArgs doWorkEventArgs)
        {
            Thread.CurrentThread.CurrentUICulture = this.UiCultureCode;
            
            if (this.Database.CreateRecordsInBackground)
            {
                ProgressText = Synthesizer.CALCULATING;
                RaisePropertyChanged("ProgressText");
                // Run the model
                Model.Run(sender as BackgroundWorker);
                ProgressText = Synthesizer.WRITING_RECORDS;
                RaisePropertyChanged("ProgressText");
                // Receives the worker itself so that it can raise input requests, which
                // worker_InputRequestedEvent answers.
                this.Database.CreateRecords(Model, sender as SolicitativeBackgroundWorker);
                // Set only when both the run and the write return without throwing.
                RecordsCreated = true;
            }
            else
            {
                ProgressText = Synthesizer.CALCULATING;
                RaisePropertyChanged("ProgressText");
                // Run the model
                Model.Run(sender as BackgroundWorker);
            }
        }

        /// <summary>
        /// In background mode the bar is split: the "Model" stage maps 0–100 onto 0–49 and
        /// "Database" onto 50–100 with integer division. For example, Database at 40 gives 50 + 20
        /// = 70, and Model at 75 gives 37.
        /// </summary>
        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (this.Database.CreateRecordsInBackground)
            {
                ProgressState state;

                try
                {
                    // A UserState that cannot be cast to ProgressState makes this throw, and such
                    // reports are ignored.
                    state = (ProgressState) e.UserState;
                }
                catch (Exception)
                {
                    // user state has not yet been set to a ProgressState instance
                    return;
                }

                // Stages other than "Model" and "Database" leave Percentage unchanged.
                if ("Model" == state.OperationStage)
                    Percentage = e.ProgressPercentage/2;
                else if ("Database" == state.OperationStage)
                {
                    Percentage = 50 + e.ProgressPercentage/2;
                    ProgressText = Synthesizer.WRITING_RECORD + state.Message;
                    RaisePropertyChanged("ProgressText");
                }
            }
            else
            {
                Percentage = e.ProgressPercentage;
            }
        }
                
        /// <summary>
        /// In foreground mode, records are written here on the completing thread only if the run
        /// neither failed nor was cancelled, and errors from either step are shown in a message
        /// box. Background mode only reports a worker error and does not reset Percentage.
        /// </summary>
        private void RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!this.Database.CreateRecordsInBackground)
            {
                if (e.Error != null)
                    using (new MessageBoxLocalizer())
                        MessageBox.Show(Synthesizer.AN_ERROR_WAS_ENCOUNTERED(e.Error.ToString()));
                else if (!e.Cancelled)
                    try
                    {
                        this.Database.CreateRecords(Model, overwriteModel);
                        RecordsCreated = true;
                    }
                    catch (Exception ex)
                    {
                        using (new MessageBoxLocalizer())
                            MessageBox.Show(Synthesizer.AN_ERROR_WAS_ENCOUNTERED(ex.Message));
                    }
                // Reached on every foreground outcome, including error and cancellation.
                CalculationRunning = false;
                Percentage = 0;
                RaisePropertyChanged("CalculationRunning");
                RaisePropertyChanged("CalculationCompleted");
            }
            else
            {
                if (e.Error != null)
                    using (new MessageBoxLocalizer())
                        MessageBox.Show(Synthesizer.AN_ERROR_WAS_ENCOUNTERED(e.Error.ToString()));
                CalculationRunning = false;
                RaisePropertyChanged("CalculationRunning");
                RaisePropertyChanged("CalculationCompleted");
            }
        }

        /// <summary>
        /// Invoked through LoadedCommand. It resets ApplyToAll so that an earlier "apply to all"
        /// choice does not carry into this run. Exceptions from starting the worker, such as
        /// RunWorkerAsync on a busy worker, end up in Error.
        /// </summary>
        public void OnLoaded()
        {
            try
            {
                overwriteModel.ApplyToAll = false;
                CalculationRunning = true;
                RaisePropertyChanged("CalculationRunning");
                RaisePropertyChanged("CalculationCompleted");
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                Error = ex.Message;
            }
        }
    }
}
