/*
 * Wraps a source object in a Record and carries the labels, grouping and optional rule that
 * HybridModel sets when it builds its material and process lists. The protected constructor serves
 * subclasses that are their own record; the internal one wraps any other object.
 */
using System.ComponentModel;
using System.Windows.Media;
using Melrezo.Data.Values;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;

namespace Melrezo.HybridSynthesizer
{
	public class SourceRecord : IRecordValue, IGroupHeader
	{
		public OptionalAttribute OptionalAttribute { get; set; }
		public Record Record { get; private set; }

		#region Nonstatic members

		public string Name { get; set; }
		public Color Color { get; set; }
		public int Identity { get; set; }
		public string UniqueIdentity { get; set; }
		public string LongName { get; set; }
		public string FieldName { get; set; }
		public string Role { get; set; }
		public string Header { get; set; }
		public int Order { get; set; }
		internal string Description { get; set; }
		public string SubsetName { get; set; }
		#endregion Nonstatic members

		#region Constructors

		protected SourceRecord()
		{
			Record = new Record(this);
		}

		internal SourceRecord(object record)
		{
			Record = new Record(record);
		}
		#endregion Constructors

		#region Methods

		/// <summary>
		/// Visible unless an Optional attribute is set and reports itself disabled for the given
		/// model.
		/// </summary>
		public bool IsVisible(object model)
		{
			if (OptionalAttribute == null)
			{
				return true;
			}

			return OptionalAttribute.IsEnabled(model);
		}

		#endregion Methods
	}
}
