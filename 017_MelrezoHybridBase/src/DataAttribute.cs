using System;

namespace Melrezo.HybridBase
{
	using Melrezo.Data;
	/// <summary>
	/// Attribute declaring details for the data element.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class DataAttribute : Melrezo.Data.DataAttribute
	{
		/// <summary>
		/// Constructor for HybridInterface DataAttribute.
		/// </summary>
		/// <param name="name">Name of the item.</param>
		/// <param name="unit">Unit of the item.</param>
		public DataAttribute(string name, string unit = "") : base(name, unit)
		{
		}
	} // class DataAttribute
} // namespace Melrezo.HybridBase
