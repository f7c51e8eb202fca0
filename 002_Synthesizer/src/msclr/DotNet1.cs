/*
 * Managed halves of the native-to-managed plumbing. delegate_proxy_type lets .NET events reach a
 * native GDatabaseHomepageView through a raw pointer and throws once that pointer has been
 * detached. marshal_context, NativeBuffer and MarshalStringHandle each hold disposable objects,
 * native memory or unmanaged memory. NativeBuffer and MarshalStringHandle free their memory in
 * Dispose and fall back on a finalizer. NativeString works directly on the bytes of a native
 * string object: it resets the target to an empty state before assigning, and it frees a heap
 * buffer only when the capacity exceeds the small-buffer size.
 */
using System;

/// <summary>
/// Size fixes only the byte footprint of the native object; no fields are declared, so it is used
/// only through pointers.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 272)]
internal struct GDatabaseHomepageView
{
	public class delegate_proxy_type
	{
		/// <summary>
		/// Raw pointer to the native view, which this proxy does not own; detach clears it so that
		/// later events throw instead of reaching the view.
		/// </summary>
		unsafe private GDatabaseHomepageView* m_p_native_target;
		unsafe public delegate_proxy_type(GDatabaseHomepageView* pNativeTarget)
		{
			this.m_p_native_target = pNativeTarget;
		}

		unsafe public void detach()
		{
			this.m_p_native_target = null;
		}

		unsafe public void OnCreated(Object arg0, System.EventArgs arg1)
		{
			// Copies the pointer to a local so the check and the call use the same value; every
			// handler below follows this pattern and forwards sender and arguments unchanged.
			GDatabaseHomepageView* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}

			Module1.GDatabaseHomepageView_OnCreated(p_native_target, arg0, arg1);
		}

		unsafe public void OnBrowseTo(Object arg0, Melrezo.CES.Services.BrowseToEventArgs arg1)
		{
			GDatabaseHomepageView* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}

			Module1.GDatabaseHomepageView_OnBrowseTo(p_native_target, arg0, arg1);
		}

		unsafe public void OnDisplayRecord(Object arg0, Melrezo.CES.Services.DisplayRecordEventArgs arg1)
		{
			GDatabaseHomepageView* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}

			Module1.GDatabaseHomepageView_OnDisplayRecord(p_native_target, arg0, arg1);
		}

		unsafe public void OnChangeDatabase(Object arg0, System.EventArgs arg1)
		{
			GDatabaseHomepageView* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}

			Module1.GDatabaseHomepageView_OnChangeDatabase(p_native_target, arg0, arg1);
		}

		unsafe public void OnHelp(Object arg0, Melrezo.CES.Services.BrowseToHelpEventArgs arg1)
		{
			GDatabaseHomepageView* p_native_target = this.m_p_native_target;
			if (p_native_target == null)
			{
				throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
			}

			Module1.GDatabaseHomepageView_OnHelp(p_native_target, arg0, arg1);
		}
	}
}

namespace msclr
{
	namespace interop
	{
		internal class context_node_base
		{
			public static bool _Needs_Context = true;
		}

		internal class marshal_context :
			global::System.IDisposable
		{
			internal readonly global::System.Collections.Generic.LinkedList<Object> _clean_up_list = new global::System.Collections.Generic.LinkedList<Object>();
			private void CleanUp()
			{
				// Disposes entries in insertion order, skips entries that are not IDisposable, and
				// leaves the list itself unemptied.
				System.Collections.Generic.LinkedList<Object>.Enumerator enumerator = _clean_up_list.GetEnumerator();
				if (enumerator.MoveNext())
				{
					do
					{
						IDisposable disposable = enumerator.Current as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					while (enumerator.MoveNext());
				}
			}
			/// <summary>
			/// Cleanup runs only on the explicit Dispose path; with disposing set to false nothing
			/// happens.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					this.CleanUp();
				}
			}
			public void Dispose()
			{
				this.Dispose(true);
				// No finalizer is declared in this class, so suppressing finalization matters only
				// for a derived type that adds one.
				GC.SuppressFinalize(this);
			}

			public class CleanUpTagFirst
			{
			}

			public class CleanUpTagSecond
			{
			}
		}

		internal class NativeBuffer :
			context_node_base,
			global::System.IDisposable
		{
			unsafe private sbyte* _ptr;

			/// <summary>
			/// Both the finalizer path, through FreeOnFinalize, and the explicit path free _ptr
			/// with FreeMemory; Dispose suppresses the finalizer afterward so that it does not run
			/// as well.
			/// </summary>
			~NativeBuffer()
			{
				this.Dispose(false);
			}

			unsafe private void FreeOnFinalize()
			{
				Module1.FreeMemory((void*)this._ptr);
			}
			unsafe protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					Module1.FreeMemory((void*)this._ptr);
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

		internal class MarshalStringHandle :
			context_node_base,
			global::System.IDisposable
		{
			private IntPtr _ip;
			unsafe public MarshalStringHandle(char** _to_object, String _from_object)
			{
				// Copies the string into unmanaged UTF-16 memory with a terminating null; a null
				// string yields IntPtr.Zero.
				IntPtr p_free_this = global::System.Runtime.InteropServices.Marshal.StringToHGlobalUni(_from_object);

				// The same address is handed out through _to_object, so the caller's char* is
				// valid only until this handle is disposed or finalized.
				this._ip = p_free_this;
				*_to_object = ((char*)((void*)(this._ip)));
			}

			~MarshalStringHandle()
			{
				this.Dispose(false);
			}

			private void FreeOnFinalize()
			{
				// Zero means nothing was allocated, so FreeHGlobal is skipped.
				if (this._ip != IntPtr.Zero)
				{
					global::System.Runtime.InteropServices.Marshal.FreeHGlobal(this._ip);
				}
			}
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (this._ip != IntPtr.Zero)
					{
						global::System.Runtime.InteropServices.Marshal.FreeHGlobal(this._ip);
					}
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

		internal class ContextFreeNode : context_node_base
		{
			/// <summary>
			/// The new modifier hides the base field. Code that reads
			/// ContextFreeNode._Needs_Context gets false, while context_node_base._Needs_Context
			/// stays true, because a static field resolves by the type named in the code.
			/// </summary>
			public static new bool _Needs_Context = false;
		}
	}
}

namespace std
{
	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
	internal struct NativeString
	{
		/// <summary>
		/// Byte offsets of the length and capacity ints inside the 28-byte native string; a
		/// capacity of SmallBufferCapacity means ReleaseBuffer has no heap block to delete.
		/// </summary>
		private const int SizeOffset = 16;
		private const int CapacityOffset = 20;
		private const int SmallBufferCapacity = 7;

		/// <summary>
		/// First puts target into the empty state: capacity SmallBufferCapacity, size 0 and a zero
		/// first 16-bit unit. Any heap buffer that target held before is not released here, so call
		/// ReleaseBuffer first if it had one.
		/// </summary>
		unsafe public static void op_Assign(NativeString* target, NativeString* source)
		{
			*(int*)((byte*)target + CapacityOffset) = SmallBufferCapacity;
			*(int*)((byte*)target + SizeOffset) = 0;
			*(short*)target = 0;
			// Starting at position 0 with a count of UInt32.MaxValue, the call copies all of
			// source into the freshly emptied target.
			Module1.AssignString(target, source, 0u, UInt32.MaxValue);
		}

		unsafe public static void ReleaseBuffer(NativeString* str)
		{
			// A capacity of 8 or more means the first pointer-sized field holds a heap block to
			// delete. For example, capacity 7 skips the delete and capacity 15 deletes the block.
			// Either way the string ends empty with capacity SmallBufferCapacity, so a second call
			// deletes nothing.
			if (8u <= (uint)(*(int*)((byte*)str + CapacityOffset)))
			{
				Module1.delete(*(void**)str);
			}

			*(int*)((byte*)str + CapacityOffset) = SmallBufferCapacity;
			*(int*)((byte*)str + SizeOffset) = 0;
			*(short*)str = 0;
		}
	}

	internal struct NativeAllocator
	{
		/// <summary>
		/// Empty: there is no data to copy.
		/// </summary>
		unsafe public static void CopyFrom(NativeAllocator* target, NativeAllocator* source)
		{
		}
	}
}
