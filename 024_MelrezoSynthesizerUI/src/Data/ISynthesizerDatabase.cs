using Melrezo.Data.Values;
using Melrezo.HybridSynthesizer;

namespace Melrezo.SynthesizerUI.Data
{
    /// <summary>
    /// The database that the wizard reads source records from and writes the model's target
    /// records to; the program that launches the wizard hands it in.
    /// </summary>
    public interface ISynthesizerDatabase
    {
        ISynthesizerDataset MaterialsDataset { get; }

        ISynthesizerDataset ProcessesDataset { get; }

        /// <summary>
        /// True when CreateRecords runs on the wizard's background worker, right after the model;
        /// false when it runs on the UI thread once the model has finished.
        /// </summary>
        bool CreateRecordsInBackground { get; }

        /// <summary>
        /// How many more records the database may take, or -1 for no limit.
        /// </summary>
        int AvailableRecordsCount { get; }

        /// <summary>
        /// Sets the display units and conversion factors of the model's parameters and variables
        /// from the database's unit system.
        /// </summary>
        void SetUnits(HybridModel model);

        /// <summary>
        /// Clears attributeExists when the database has no attribute of that name, and unitMatches
        /// when its unit differs from the data value's.
        /// </summary>
        void CheckAttribute(DataValue dataValue, ref bool attributeExists, ref bool unitMatches, ref bool tryingToCheckIO);

        /// <summary>
        /// Writes the model's target records, asking the feedback provider what to do with a record
        /// that is already there.
        /// </summary>
        void CreateRecords(HybridModel model, IFeedbackProvider feedbackProvider);

        void ResetDatabase();
    }
}
