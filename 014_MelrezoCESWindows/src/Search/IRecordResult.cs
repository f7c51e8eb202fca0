using System.Windows.Input;
using System.Windows.Media;

namespace Melrezo.CES.Windows.Search
{
	/// <summary>
	/// Base interface for Record Results
	/// </summary>
    public interface IRecordResult : IGroupListBoxItemViewModel
    {
		/// <summary>
		/// The name of the Record
		/// </summary>
        string Name { get; }

		/// <summary>
		/// Is the result a folder (not currently used)
		/// </summary>
        bool IsFolder { get; }

		/// <summary>
		/// Is the result a record - determines the icon to use for searching / filtering
		/// </summary>
        bool IsRecord { get; }

		/// <summary>
		/// Color of the Record
		/// </summary>
        Color Color { get; }

		/// <summary>
		/// Is the Record a user favorite
		/// </summary>
        bool IsFavorite { get; }

        /// <summary>
        /// Is the record a reference material record
        /// </summary>
        bool IsReference { get; } 

		/// <summary>
		/// Is the Record User Defined
		/// </summary>
        bool IsUserDefined { get; }  

		/// <summary>
		/// Is the record marked as Synthesized
		/// </summary>
        bool IsSynthesized { get; }  

		/// <summary>
		/// Is the record Generic
		/// </summary>
        bool IsGeneric { get; }  

		/// <summary>
		/// The search results secondary text
		/// </summary>
		string SearchString { get; }

		/// <summary>
		/// Command to navigate to this record
		/// </summary>
		ICommand ShowRecordCommand { get; }
    }
}
