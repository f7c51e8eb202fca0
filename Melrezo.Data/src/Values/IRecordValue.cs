using System.Windows.Media;

namespace Melrezo.Data.Values
{
    /// <summary>
    /// An object that a database record fills: the record's fixed values below, and the data
    /// values of its <see cref="Record"/>.
    /// </summary>
    public interface IRecordValue
    {
        string Name { get; set; }

        Color Color { get; set; }

        string LongName { get; set; }

        /// <summary>
        /// Identity of the record within its table.
        /// </summary>
        int Identity { get; set; }

        string UniqueIdentity { get; set; }

        Record Record { get; }
    }
}
