using System.Collections.ObjectModel;
using System.Windows.Media;

namespace Melrezo.Data.Values
{
    /// <summary>
    /// A record or folder in a database table tree, handed in by the program that owns the
    /// database.
    /// </summary>
    public interface IRecord
    {
        string TreeName { get; }

        string LongName { get; }

        Color Color { get; }

        bool IsFolder { get; }

        bool HasChildren { get; }

        ObservableCollection<IRecord> Children { get; }

        /// <summary>
        /// The folder holding this record, or null at the top of the tree.
        /// </summary>
        IRecord Parent { get; }

        /// <summary>
        /// Fills the record value's fixed values and data values from this record.
        /// </summary>
        void Populate(IRecordValue recordValue);
    }
}
