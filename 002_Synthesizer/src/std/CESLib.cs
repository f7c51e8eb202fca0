/*
 * Managed-side helpers for native value types and for the record-population path. The structs
 * declare only byte sizes and act on raw memory. Event proxies forward WPF events to native views,
 * the handle structs duplicate GCHandles, and the shared-pointer structs copy a reference only
 * when its count can still be raised. NativeUniquePointer owns one native tree and destroys it on
 * replace, reset or dispose. For population, an IRecordPopulator asks RecordValuePopulator for the
 * fixed values and/or the property data; PopulateData matches each data value to a table property
 * by name, and PopulatingDataValueVisitor sends it to the DataValuePopulator overload for its
 * concrete type.
 */
using System;
using System.Runtime.InteropServices;

#region Structs

[StructLayout(LayoutKind.Sequential, Size = 172)]
internal struct GSearchView
{
	public class delegate_proxy_type
	{
		/// <summary>
		/// Pointer to the native search view, which this proxy does not own; detach sets it to null
		/// so that later events throw instead of touching the view.
		/// </summary>
		unsafe private GSearchView* m_p_native_target;
		unsafe public delegate_proxy_type(GSearchView* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		unsafe public void OnPropertyChanged(Object arg0, System.ComponentModel.PropertyChangedEventArgs arg1)
		{
			// Local copy keeps the null check and the forwarded call on a single value.
			GSearchView* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}

			Module1.GSearchView_OnPropertyChanged(p_native_target, arg0, arg1);
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ManagedHandle
{
	unsafe static public void op_Assign(ManagedHandle* target, ManagedHandle* source)
	{
		// Resolves the GCHandle stored in source to its object and gives target a new handle to
		// that same object, so each struct holds its own handle and each must be released
		// separately.
		IntPtr handlePtr = new IntPtr(*(void**)source);
		GCHandle managedHandle = GCHandle.FromIntPtr(handlePtr);
		object managedTarget = managedHandle.Target;
		*(void**)target = GCHandle.ToIntPtr(GCHandle.Alloc(managedTarget)).ToPointer();
	}
	unsafe static public void Release(ManagedHandle* handle)
	{
		Module1.FreeManagedHandle(handle);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct OwningPointer
{
	private const int PointerOffset = 4;

	/// <summary>
	/// Moves rather than copies. The first byte passes to target and is cleared in source, so only
	/// target keeps it; the int at PointerOffset is copied and also stays in source.
	/// </summary>
	unsafe static public void op_Assign(OwningPointer* target, OwningPointer* source)
	{
		*(byte*)target = *(byte*)source;
		*(byte*)source = 0;
		*(int*)((byte*)target + PointerOffset) = *(int*)((byte*)source + PointerOffset);
	}
}

namespace std
{
	namespace tr1
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct SharedPointer
		{
			private const int RefCountOffset = 4;

			/// <summary>
			/// Target is emptied first, so it stays empty when source has no count block or when
			/// source's count can no longer be raised.
			/// </summary>
			unsafe static public void op_Assign(SharedPointer* target, SharedPointer* source)
			{
				*(void**)target = null;
				*(void**)((byte*)target + RefCountOffset) = null;
				_Ref_count_base* refCount = *(_Ref_count_base**)((byte*)source + RefCountOffset);
				RecordList* pointer = *(RecordList**)source;
				// IncrementRefIfNonZero succeeds only when the count is above zero, and only then
				// is target given source's pointer and count block. For example, a source whose
				// count has dropped to zero yields an empty target.
				if (refCount != null && Module1.IncrementRefIfNonZero(refCount))
				{
					Module1.ResetRecordListPointer((SharedHandleBase*)target, pointer, refCount);
				}
			}

			unsafe static public void ReleaseShared(SharedPointer* pointer)
			{
				Module1.ReleaseSharedHandle((SharedHandleBase*)pointer);
			}
		}
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	internal struct NativeSequence
	{
		unsafe static public void CopySequence(NativeSequence* target, NativeSequence* source)
		{
			// Treats both 20-byte sequences as pointer arrays and copies them through the native
			// helper.
			Module1.CopyPointerArray((PointerArray*)target, (PointerArray*)source);
		}
	}

	internal struct NativeEmptyType
	{
		/// <summary>
		/// Has no data to copy; the same holds for the other empty Copy methods in this file.
		/// </summary>
		unsafe static public void CopyEmpty(NativeEmptyType* target, NativeEmptyType* source)
		{
		}
	}

	internal struct NativeStubType
	{
		unsafe static public void CopyStub(NativeStubType* target, NativeStubType* source)
		{
		}
	}

	namespace tr1
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct NearnessDataSharedPointer
		{
			private const int RefCountOffset = 4;

			unsafe static public void op_Assign(NearnessDataSharedPointer* target, NearnessDataSharedPointer* source)
			{
				*(void**)target = null;
				*(void**)((byte*)target + RefCountOffset) = null;
				_Ref_count_base* refCount = *(_Ref_count_base**)((byte*)source + RefCountOffset);
				GNearnessDataProvider* pointer = *(GNearnessDataProvider**)source;
				// Follows the same rule as SharedPointer.op_Assign: the pointer is copied only
				// when source has a count block whose count can be raised from above zero.
				if (refCount != null && Module1.IncrementRefIfNonZero(refCount))
				{
					Module1.ResetNearnessDataPointer((NearnessDataPointerBase*)target, pointer, refCount);
				}
			}

			unsafe static public void ReleaseNearnessData(NearnessDataSharedPointer* pointer)
			{
				Module1.ReleaseNearnessDataPointer((NearnessDataPointerBase*)pointer);
			}
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ManagedObjectHandle
{
	unsafe static public void op_Assign(ManagedObjectHandle* target, ManagedObjectHandle* source)
	{
		// As in ManagedHandle, target receives a new GCHandle to the same object; only the release
		// helper differs.
		IntPtr handlePtr = new IntPtr(*(void**)source);
		GCHandle managedHandle = GCHandle.FromIntPtr(handlePtr);
		object managedTarget = managedHandle.Target;
		*(void**)target = GCHandle.ToIntPtr(GCHandle.Alloc(managedTarget)).ToPointer();
	}
	unsafe static public void Release(ManagedObjectHandle* handle)
	{
		Module1.FreeNearnessSettingsHandle(handle);
	}
}

namespace std
{
	namespace tr1
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct NearnessScoresSharedPointer
		{
			private const int RefCountOffset = 4;

			unsafe static public void op_Assign(NearnessScoresSharedPointer* target, NearnessScoresSharedPointer* source)
			{
				*(void**)target = null;
				*(void**)((byte*)target + RefCountOffset) = null;
				_Ref_count_base* refCount = *(_Ref_count_base**)((byte*)source + RefCountOffset);
				INearnessScores* pointer = *(INearnessScores**)source;
				// The copy happens only if the count block exists and its count is still above
				// zero; otherwise target stays empty.
				if (refCount != null && Module1.IncrementRefIfNonZero(refCount))
				{
					Module1.ResetNearnessScoresPointer((NearnessScoresPointerBase*)target, pointer, refCount);
				}
			}

			unsafe static public void ReleaseNearnessScores(NearnessScoresSharedPointer* pointer)
			{
				Module1.ReleaseNearnessScoresPointer((NearnessScoresPointerBase*)pointer);
			}
		}
	}

	internal struct NativeFlagType
	{
		unsafe static public void CopyFlag(NativeFlagType* target, NativeFlagType* source)
		{
		}
	}

	internal struct NativeTagType
	{
		unsafe static public void CopyTag(NativeTagType* target, NativeTagType* source)
		{
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct AxisScale
{
	/// <summary>
	/// The native helper does the normalisation on the struct that the pointer refers to.
	/// </summary>
	unsafe static public void Normalize(AxisScale* axisScale)
	{
		Module1.NormalizeAxisScale(axisScale);
	}
}

[StructLayout(LayoutKind.Sequential, Size = 156)]
internal struct GGenerateReportViewWPF
{
	public class delegate_proxy_type
	{
		unsafe private GGenerateReportViewWPF* m_p_native_target;
		unsafe public delegate_proxy_type(GGenerateReportViewWPF* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}
		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}
		/// <summary>
		/// Both click handlers forward the sender and RoutedEventArgs to the native report view,
		/// and both throw once detach has run.
		/// </summary>
		unsafe public void OnGenerateCompareTableClicked(Object arg0, System.Windows.RoutedEventArgs arg1)
		{
			GGenerateReportViewWPF* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}

			Module1.GGenerateReportViewWPF_OnGenerateCompareTableClicked(p_native_target, arg0, arg1);
		}

		unsafe public void OnGenerateSelectionReportClicked(Object arg0, System.Windows.RoutedEventArgs arg1)
		{
			GGenerateReportViewWPF* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}

			Module1.GGenerateReportViewWPF_OnGenerateSelectionReportClicked(p_native_target, arg0, arg1);
		}
	}
}

namespace Melrezo
{
	namespace Util
	{
		public class NativeUniquePointer :
			global::System.IDisposable
		{
			/// <summary>
			/// Owned native tree, or null when empty; op_Assign, both reset overloads and Dispose
			/// destroy the current tree before they drop it.
			/// </summary>
			unsafe private std.NativeTree* m_native_ptr;
			unsafe public NativeUniquePointer()
			{
				this.m_native_ptr = null;
			}

			~NativeUniquePointer()
			{
				this.Dispose(false);
			}

			unsafe public NativeUniquePointer op_Assign(std.NativeTree* ptr)
			{
				// The old tree is destroyed and deleted before ptr is stored, so ptr must not be
				// the tree that is already held.
				std.NativeTree* pNative = this.m_native_ptr;
				if (pNative != null)
				{
					Module1.DestroyTreeMap((std.TreeMap*)pNative);
					Module1.delete((void*)pNative);
				}

				this.m_native_ptr = ptr;
				return this;
			}

			unsafe private void FreeOnFinalize()
			{
				std.NativeTree* pNative = this.m_native_ptr;
				if (pNative != null)
				{
					Module1.DestroyTreeMap((std.TreeMap*)pNative);
					Module1.delete((void*)pNative);
				}

				// Cleared after freeing, so that a later reset or Dispose finds null and frees
				// nothing.
				this.m_native_ptr = null;
			}

			unsafe public void reset()
			{
				std.NativeTree* pNative = this.m_native_ptr;
				if (pNative != null)
				{
					Module1.DestroyTreeMap((std.TreeMap*)pNative);
					Module1.delete((void*)pNative);
				}

				this.m_native_ptr = null;
			}
			/// <summary>
			/// Does the same as op_Assign but without returning this.
			/// </summary>
			unsafe public void reset(std.NativeTree* ptr)
			{
				std.NativeTree* pNative = this.m_native_ptr;
				if (pNative != null)
				{
					Module1.DestroyTreeMap((std.TreeMap*)pNative);
					Module1.delete((void*)pNative);
				}

				this.m_native_ptr = ptr;
			}
			/// <summary>
			/// Returns the pointer without giving up ownership; the pointer becomes invalid once
			/// the tree is replaced, reset or disposed.
			/// </summary>
			unsafe public std.NativeTree* Get()
			{
				return this.m_native_ptr;
			}
			/// <summary>
			/// Operator-style accessors that both return the raw pointer, just as Get does.
			/// </summary>
			unsafe static public std.NativeTree* op_MemberSelection(NativeUniquePointer sptr)
			{
				return sptr.m_native_ptr;
			}

			unsafe static public std.NativeTree* op_PointerDereference(NativeUniquePointer sptr)
			{
				return sptr.m_native_ptr;
			}
			/// <summary>
			/// Explicit disposal destroys the tree, deletes it and nulls the field; the finalizer
			/// path goes through FreeOnFinalize instead.
			/// </summary>
			unsafe protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					std.NativeTree* pNative = this.m_native_ptr;
					if (pNative != null)
					{
						Module1.DestroyTree(pNative);
						Module1.delete((void*)pNative);
					}

					this.m_native_ptr = null;
				}
				else
				{
					this.FreeOnFinalize();
				}
			}
			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
		}
	}
}

namespace msclr
{
	namespace interop
	{
		internal class ContextFreeMarker : context_node_base
		{
			/// <summary>
			/// Hides the base flag with false, in the same way as ContextFreeNode.
			/// </summary>
			public static new bool _Needs_Context = false;
		}
	}
}

namespace std
{
	internal struct NativeMarkerType
	{
		unsafe static public void CopyMarker(NativeMarkerType* target, NativeMarkerType* source)
		{
		}
	}

	namespace tr1
	{
		[StructLayout(LayoutKind.Sequential, Size = 8)]
		internal struct ObjectSharedPointer
		{
			private const int RefCountOffset = 4;

			unsafe static public void op_Assign(ObjectSharedPointer* target, ObjectSharedPointer* source)
			{
				*(void**)target = null;
				*(void**)((byte*)target + RefCountOffset) = null;
				_Ref_count_base* refCount = *(_Ref_count_base**)((byte*)source + RefCountOffset);
				CCmdTarget* pointer = *(CCmdTarget**)source;
				// Copies only when the count block exists and its count can be raised from above
				// zero; otherwise target stays empty.
				if (refCount != null && Module1.IncrementRefIfNonZero(refCount))
				{
					Module1.ResetObjectPointer((ObjectPointerBase*)target, pointer, refCount);
				}
			}

			unsafe static public void ReleaseObject(ObjectSharedPointer* pointer)
			{
				Module1.ReleaseObjectPointer((ObjectPointerBase*)pointer);
			}
		}
	}
}

#endregion

#region Classes

internal class RecordValuePopulator
{
	unsafe private GProjectDatabase* m_pProjectDB;
	private Melrezo.Data.Values.IRecord m_record;
	unsafe public RecordValuePopulator(GProjectDatabase* pProjectDB, Melrezo.Data.Values.IRecord record)
	{
		this.m_pProjectDB = pProjectDB;
		this.m_record = record;
	}

	/// <summary>
	/// The record's own values: its names, identity and colour.
	/// </summary>
	unsafe public void PopulateFixedValues(Melrezo.Data.Values.IRecordValue recordValue, GRecord* dbRecord)
	{
		// The native short name, long name and unique identity are copied into new managed
		// strings, while Identity is stored exactly as returned.
		recordValue.Name = new String(Module1.GetRecordShortName(dbRecord));
		recordValue.LongName = new String(Module1.GetRecordLongName(dbRecord));
		recordValue.Identity = Module1.GetRecordIdentity(dbRecord);
		recordValue.UniqueIdentity = new String(Module1.GetRecordUniqueIdentity(dbRecord));
		uint colour = Module1.GetRecordColour(dbRecord);
		// Red comes from the lowest byte, green from the next and blue from the third; the top
		// byte is dropped. For example, 0x00332211 gives R=0x11, G=0x22 and B=0x33.
		recordValue.Color = System.Windows.Media.Color.FromRgb((byte)colour, (byte)(colour >> 8), (byte)(colour >> 16));
	}

	/// <summary>
	/// Each data value named like a property of the record's table is filled from that property's
	/// data; values with no such property are left as they are.
	/// </summary>
	unsafe public void PopulateData(Melrezo.Data.Values.IRecordValue recordValue, GRecord* dbRecord, GProperties* pProperties)
	{
		// Loads this record's data into pProperties before the lookups, so that the properties
		// found below carry this record's values.
		Module1.LoadRecordProperties(pProperties, dbRecord);
		foreach (Melrezo.Data.Values.DataValue dataValue in recordValue.Record.DataValues)
		{
			// Matches properties to data values by name, with one lookup for each data value.
			ITableProperty* pProperty = Module1.FindPropertyByName(pProperties, dataValue.Name);
			if (pProperty != null)
			{
				// Each matched value gets a fresh populator bound to that property, wrapped in a
				// visitor that passes the value on to the matching Populate overload.
				dataValue.Accept(new PopulatingDataValueVisitor(new DataValuePopulator(pProperty, this.m_pProjectDB)));
			}
		}
	}
}
/// <summary>
/// Fills one record value from a database record: the fixed values, the property data or both.
/// </summary>
internal interface IRecordPopulator
{
	unsafe void Populate(RecordValuePopulator recordValuePopulator, Melrezo.Data.Values.IRecordValue recordValue, GRecord* dbRecord, GProperties* pProperties);
}
internal class ProcessRecordsPopulator :
	IRecordPopulator
{
	virtual unsafe public void Populate(RecordValuePopulator recordValuePopulator, Melrezo.Data.Values.IRecordValue recordValue, GRecord* dbRecord, GProperties* pProperties)
	{
		// Fills property data only; fixed values such as the names and colour are left untouched.
		recordValuePopulator.PopulateData(recordValue, dbRecord, pProperties);
	}
}
internal class RecordPopulator :
	IRecordPopulator
{
	virtual unsafe public void Populate(RecordValuePopulator recordValuePopulator, Melrezo.Data.Values.IRecordValue recordValue, GRecord* dbRecord, GProperties* pProperties)
	{
		// Fills the fixed values first and then the property data.
		recordValuePopulator.PopulateFixedValues(recordValue, dbRecord);
		recordValuePopulator.PopulateData(recordValue, dbRecord, pProperties);
	}
}
/// <summary>
/// Each Visit overload forwards its value to the DataValuePopulator overload for the same concrete
/// type.
/// </summary>
internal class PopulatingDataValueVisitor :
	Melrezo.Data.Values.IDataValueVisitor
{
	protected DataValuePopulator m_populator;
	public PopulatingDataValueVisitor(DataValuePopulator populator)
	{
		this.m_populator = populator;
	}

	virtual public void Visit(Melrezo.Data.Values.EnumDataValue dataValue)
	{
		this.m_populator.Populate(dataValue);
	}
	virtual public void Visit(Melrezo.Data.Values.BoolDataValue dataValue)
	{
		this.m_populator.Populate(dataValue);
	}
	virtual public void Visit(Melrezo.Data.Values.RangeDataValue dataValue)
	{
		this.m_populator.Populate(dataValue);
	}
	virtual public void Visit(Melrezo.Data.Values.DoubleDataValue dataValue)
	{
		this.m_populator.Populate(dataValue);
	}
}

#endregion
