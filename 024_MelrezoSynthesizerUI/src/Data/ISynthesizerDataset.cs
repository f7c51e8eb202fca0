using System.Collections.ObjectModel;
using Melrezo.Data.Values;

namespace Melrezo.SynthesizerUI.Data
{
    /// <summary>
    /// One table of the database (materials or processes) that source records are browsed in.
    /// </summary>
    public interface ISynthesizerDataset
    {
        string Name { get; }

        /// <summary>
        /// The record with the given identity, or null when there is none.
        /// </summary>
        IRecord GetRecord(int identity);

        /// <summary>
        /// The top folders of the table, only those of the named subset when subset is not empty.
        /// </summary>
        ObservableCollection<IRecord> RootNodesFilteredBySubset(string subset);

        void ResetDataset();
    }
}
