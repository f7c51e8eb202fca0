/*
 * Helper routines that work on raw object memory by reading and writing fields at fixed byte
 * offsets. They stream element arrays through a CArchive in bounded chunks, walk singly linked
 * node chains, compare and merge small flagged value objects, and take apart tree and vector
 * storage. The archive routines branch on the low bit of the int at offset 24 of the archive. yva
 * and yvd handle the element count before the elements, resizing through yuw or yvb, then stream
 * the elements. In most value comparisons two objects that both carry the flag byte at offset 4
 * compare equal whatever their values.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Streams nCount 12-byte DiscreteValueData records through ar. A null array is rejected only
	/// when nCount is nonzero, so (null, 0) returns without touching the archive.
	/// </summary>
	internal unsafe static void xqi(CArchive* ar, DiscreteValueData* pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		byte* current = (byte*)pElements;
		// With the low bit of the archive's int at offset 24 clear, each chunk is passed to apuc
		// and nothing is checked afterwards.
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			while (remaining > 0U)
			{
				// Caps a chunk at 178956970 records so chunk * 12 is at most 2147483640 and fits a
				// signed 32-bit byte count. For example, 200000000 records go out as 178956970 and
				// then 21043030.
				uint chunk = ((remaining >= 178956970U) ? 178956970U : remaining);
				uint size = chunk * 12U;
				apuc(ar, (void*)current, size);
				remaining -= chunk;
				current += size;
			}
			return;
		}
		if (remaining > 0U)
		{
			do
			{
				uint chunk = ((remaining >= 178956970U) ? 178956970U : remaining);
				uint size = chunk * 12U;
				// With the bit set, apud must return exactly size. A short count raises an archive
				// exception with code 3 and ends the loop.
				if (apud(ar, (void*)current, size) != size)
				{
					AfxThrowArchiveException(3, null);
					return;
				}
				remaining -= chunk;
				current += size;
			}
			while (remaining > 0U);
		}
	}

	/// <summary>
	/// Returns the string slot 8 bytes into the node at *rPosition and moves *rPosition to that
	/// node's first word, so repeated calls walk the chain until the position becomes null.
	/// </summary>
	internal unsafe static ATL.ae* xqs(CStringList* self, __POSITION** rPosition)
	{
		CStringList.CNode* node = *(CStringList.CNode**)rPosition;
		// A null position throws here instead of being dereferenced.
		if (node == null)
		{
			AfxThrowInvalidArgException();
		}
		*rPosition = *(__POSITION**)node;
		return (ATL.ae*)((byte*)node + 8);
	}

	/// <summary>
	/// Reads the position pointer at offset 4 of the list. xqs and yvh step from such a position by
	/// following each node's first word.
	/// </summary>
	internal unsafe static __POSITION* xqt(CStringList* self)
	{
		return *(__POSITION**)((byte*)self + 4);
	}

	internal unsafe static void xqu(CdbBookmark* self)
	{
		// Treats the object at offset 0 as a VARIANT and clears it in place.
		VariantClear((tagVARIANT*)self);
	}

	internal unsafe static void xqv(CdbParameters* self)
	{
		apvr((CdbOleObject*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yki(GRWRecordset* self)
	{
		return *((byte*)self + 56) != 0;
	}

	/// <summary>
	/// Index must lie in [0, count), where count is the int at offset 8. The result is the base
	/// pointer at offset 4 plus nIndex * 4, so index 3 yields base + 12.
	/// </summary>
	internal unsafe static GDataTable** yuy(bq* self, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)self + 8))
		{
			return (GDataTable**)(*(byte**)((byte*)self + 4) + nIndex * 4);
		}
		// Negative and too-large indices both throw. The null return is reached only if that call
		// returns.
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static void yva(bq* self, CArchive* archive)
	{
		// When the archive's low bit is clear, the count at offset 8 goes to apuf. Otherwise apue
		// supplies a count and yuw resizes self to it, with -1 as the second argument.
		if ((*(int*)((byte*)archive + 24) & 1) == 0)
		{
			apuf(archive, (uint)(*(int*)((byte*)self + 8)));
		}
		else
		{
			uint count = apue(archive);
			yuw(self, (int)count, -1);
		}
		// Runs after any resize, so it reads the pointer and count as they stand after the resize.
		yvn(archive, *(GDataTable***)((byte*)self + 4), *(int*)((byte*)self + 8));
	}

	/// <summary>
	/// Same count-then-elements order as yva, resizing with yvb and handing uwm the raw int at
	/// offset 4 instead of a typed array.
	/// </summary>
	internal unsafe static void yvd(br* self, CArchive* archive)
	{
		if ((*(int*)((byte*)archive + 24) & 1) == 0)
		{
			apuf(archive, (uint)(*(int*)((byte*)self + 8)));
		}
		else
		{
			uint count = apue(archive);
			yvb(self, (int)count, -1);
		}
		uwm(archive, *(int*)((byte*)self + 4), *(int*)((byte*)self + 8));
	}

	internal unsafe static __POSITION* yvg(jz* self)
	{
		return *(__POSITION**)((byte*)self + 4);
	}

	/// <summary>
	/// Same stepping as xqs but with no null check, so the caller must pass a non-null position.
	/// Returns the GDataTable pointer slot 8 bytes into the node.
	/// </summary>
	internal unsafe static GDataTable** yvh(jz* self, __POSITION** rPosition)
	{
		jz.CNode* node = *(jz.CNode**)rPosition;
		*rPosition = *(__POSITION**)node;
		return (GDataTable**)((byte*)node + 8);
	}

	internal unsafe static void yvn(CArchive* ar, GDataTable** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		uint remaining = (uint)nCount;
		byte* current = (byte*)pElements;
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			while (remaining > 0U)
			{
				// Same chunking as xqi for 4-byte elements: 536870911 * 4 = 2147483644 keeps each
				// byte count below 2^31.
				uint chunk = ((remaining >= 536870911U) ? 536870911U : remaining);
				apuc(ar, (void*)current, chunk * 4U);
				remaining -= chunk;
				current += chunk * 4U;
			}
			return;
		}
		if (remaining > 0U)
		{
			do
			{
				uint chunk = ((remaining >= 536870911U) ? 536870911U : remaining);
				uint size = chunk * 4U;
				if (apud(ar, (void*)current, size) != size)
				{
					AfxThrowArchiveException(3, null);
					return;
				}
				remaining -= chunk;
				current += chunk * 4U;
			}
			while (remaining > 0U);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yvs(GDBDiscrete* self)
	{
		// Copies the chain head at offset 12 into the field at offset 36 and reports whether the
		// chain is non-empty.
		int head = *(int*)((byte*)self + 12);
		*(int*)((byte*)self + 36) = head;
		return head != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yvw(GDBDiscrete* self, int identity)
	{
		// Linear search of the chain at offset 12 for a node whose int at offset 8 equals
		// identity. Each node links to the next through its first word, and an empty chain returns
		// false.
		for (bl.CNode* node = *(bl.CNode**)((byte*)self + 12); node != null; node = *(bl.CNode**)node)
		{
			int* value = (int*)((byte*)node + 8);
			if (value == null)
			{
				AfxThrowInvalidArgException();
				return true;
			}
			if (*value == identity)
			{
				return true;
			}
		}
		return false;
	}

	internal unsafe static int yvx(GDBDiscrete* self)
	{
		int identity;
		// A nonzero flag byte at offset 4 hides the stored identity and yields 0.
		if (*((byte*)self + 4) != 0)
		{
			identity = 0;
		}
		else
		{
			identity = *(int*)((byte*)self + 20);
		}
		return identity;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yvz(GDBDiscrete* self, GDBDiscrete* Discrete)
	{
		// Objects that are both flagged 1 are equal outright. Otherwise the flags and the ints at
		// offset 20 must match, and every identity in self's chain must appear in Discrete's
		// chain.
		byte locked = *((byte*)self + 4);
		if (locked == 1 && *((byte*)Discrete + 4) == 1)
		{
			return true;
		}
		if (locked != *((byte*)Discrete + 4))
		{
			return false;
		}
		if (*(int*)((byte*)self + 20) != *(int*)((byte*)Discrete + 20))
		{
			return false;
		}
		bl.CNode* otherHead = *(bl.CNode**)((byte*)Discrete + 12);
		// Only containment of self in Discrete is tested and duplicates are not counted, so chains
		// {1,1} against {1,2} pass this loop.
		for (bl.CNode* position = *(bl.CNode**)((byte*)self + 12); position != null; position = *(bl.CNode**)position)
		{
			int identity = *(int*)((byte*)position + 8);
			bl.CNode* match = otherHead;
			while (match != null)
			{
				int* value = (int*)((byte*)match + 8);
				if (value == null)
				{
					AfxThrowInvalidArgException();
					return false;
				}
				if (*value == identity)
				{
					break;
				}
				match = *(bl.CNode**)match;
			}
			// An identity with no match in the other chain makes the objects unequal.
			if (match == null)
			{
				return false;
			}
		}
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ywa(GDBDiscrete* self, GDBDiscrete* Discrete)
	{
		// Exact negation of yvz.
		return !yvz(self, Discrete);
	}

	/// <summary>
	/// Pushes node onto the free chain at offset 16 by linking it in front, then decrements the
	/// count at offset 12.
	/// </summary>
	internal unsafe static void ywc(bl* self, bl.CNode* node)
	{
		*(bl.CNode**)node = *(bl.CNode**)((byte*)self + 16);
		*(bl.CNode**)((byte*)self + 16) = node;
		*(int*)((byte*)self + 12) -= 1;
		// When the count reaches zero, the head, tail and free fields are zeroed, and the block
		// pointer at offset 20 is handed to apua and then cleared.
		if (*(int*)((byte*)self + 12) == 0)
		{
			*(int*)((byte*)self + 12) = 0;
			*(int*)((byte*)self + 16) = 0;
			*(int*)((byte*)self + 8) = 0;
			*(int*)((byte*)self + 4) = 0;
			apua(*(int*)((byte*)self + 20));
			*(int*)((byte*)self + 20) = 0;
		}
	}

	internal unsafe static GDBFunctional* ywf(GDBFunctional* self, GDBFunctional* srcFunctional)
	{
		// Self-assignment returns early. Otherwise the value at offset 8 and the flag at offset 4
		// are copied.
		if (self == srcFunctional)
		{
			return self;
		}
		*(int*)((byte*)self + 8) = *(int*)((byte*)srcFunctional + 8);
		*((byte*)self + 4) = *((byte*)srcFunctional + 4);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ywg(GDBFunctional* self, GDBFunctional* Functional)
	{
		byte locked = *((byte*)self + 4);
		// Both flags equal to 1 make the objects equal whatever their values. Otherwise the value
		// and the flag must both match.
		if (locked == 1 && *((byte*)Functional + 4) == 1)
		{
			return true;
		}
		return *(int*)((byte*)self + 8) == *(int*)((byte*)Functional + 8) && locked == *((byte*)Functional + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ywh(GDBFunctional* self, GDBFunctional* Functional)
	{
		byte locked = *((byte*)self + 4);
		// Spelled-out negation of ywg: true only when the objects are not both flagged and either
		// the value or the flag differs.
		bool notBothLocked = locked != 1 || *((byte*)Functional + 4) != 1;
		return (*(int*)((byte*)self + 8) != *(int*)((byte*)Functional + 8) || locked != *((byte*)Functional + 4)) && notBothLocked;
	}

	internal unsafe static int ywi(GDBFunctional* self)
	{
		return *(int*)((byte*)self + 8);
	}

	/// <summary>
	/// Builds from an identity: clears the flag byte at offset 4 and stores Identity at offset 8.
	/// </summary>
	internal unsafe static GDBHyperlink* ywk(GDBHyperlink* self, int Identity)
	{
		*((sbyte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = Identity;
		return self;
	}

	internal unsafe static int ywl(GDBHyperlink* self)
	{
		return *(int*)((byte*)self + 8);
	}

	/// <summary>
	/// Copy overload of ywk. It copies the flag and the identity field by field, and copying onto
	/// itself leaves them unchanged.
	/// </summary>
	internal unsafe static GDBHyperlink* ywk(GDBHyperlink* self, GDBHyperlink* source)
	{
		*((byte*)self + 4) = *((byte*)source + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)source + 8);
		return self;
	}

	internal unsafe static GDBLogical* ywq(GDBLogical* self, GDBLogical* srcLogical)
	{
		if (self == srcLogical)
		{
			return self;
		}
		*((byte*)self + 8) = *((byte*)srcLogical + 8);
		*((byte*)self + 4) = *((byte*)srcLogical + 4);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ywr(GDBLogical* self, GDBLogical* logical)
	{
		byte locked = *((byte*)self + 4);
		// Unlike ywg, any nonzero flag counts here, so flags of 2 on both sides also compare
		// equal.
		if (locked != 0 && *((byte*)logical + 4) != 0)
		{
			return true;
		}
		return *((byte*)self + 8) == *((byte*)logical + 8) && locked == *((byte*)logical + 4);
	}

	/// <summary>
	/// OR-merge into self. A flagged self stays unchanged, and a flagged logical flags self.
	/// Otherwise the value bytes are ORed, so 0 and 1 give 1.
	/// </summary>
	internal unsafe static GDBLogical* yws(GDBLogical* self, GDBLogical* logical)
	{
		if (*((byte*)self + 4) == 0)
		{
			if (*((byte*)logical + 4) == 0)
			{
				*((sbyte*)self + 8) = (sbyte)(*((byte*)logical + 8) | *((byte*)self + 8));
			}
			else
			{
				*((sbyte*)self + 4) = 1;
			}
		}
		return self;
	}

	/// <summary>
	/// Same merge rule with AND, so values 1 and 0 give 0.
	/// </summary>
	internal unsafe static GDBLogical* ywt(GDBLogical* self, GDBLogical* logical)
	{
		if (*((byte*)self + 4) == 0)
		{
			if (*((byte*)logical + 4) == 0)
			{
				*((sbyte*)self + 8) = (sbyte)(*((byte*)logical + 8) & *((byte*)self + 8));
			}
			else
			{
				*((sbyte*)self + 4) = 1;
			}
		}
		return self;
	}

	internal unsafe static int yxb(GDBRange* self, GDBRange* range)
	{
		// Turns yxa's result into 1 when it is 0 and into 0 for any other value.
		return (yxa(self, range) == 0) ? 1 : 0;
	}

	internal unsafe static void yxc(GDBRange* self, GDBRange* srcrange)
	{
		// Widens self to cover srcrange. A flagged source, or one whose bound at offset 16 or 24
		// is infinite or NaN, leaves self unchanged.
		if (*((byte*)srcrange + 4) == 0 && _finite(*(double*)((byte*)srcrange + 16)) != 0 && _finite(*(double*)((byte*)srcrange + 24)) != 0)
		{
			// A flagged self is replaced through ywz with the source instead of being merged.
			if (*((byte*)self + 4) != 0)
			{
				ywz(self, srcrange);
				return;
			}
			// Each source bound is tested against both ends of self. For self [2,5] and source
			// [1,8]: low becomes 1, high stays 5, low stays 1, and high becomes 8, giving [1,8].
			double low;
			if (*(double*)((byte*)srcrange + 16) < *(double*)((byte*)self + 16))
			{
				low = *(double*)((byte*)srcrange + 16);
			}
			else
			{
				low = *(double*)((byte*)self + 16);
			}
			*(double*)((byte*)self + 16) = low;
			double high;
			if (*(double*)((byte*)srcrange + 16) > *(double*)((byte*)self + 24))
			{
				high = *(double*)((byte*)srcrange + 16);
			}
			else
			{
				high = *(double*)((byte*)self + 24);
			}
			*(double*)((byte*)self + 24) = high;
			double newLow;
			if (*(double*)((byte*)srcrange + 24) < low)
			{
				newLow = *(double*)((byte*)srcrange + 24);
			}
			else
			{
				newLow = low;
			}
			*(double*)((byte*)self + 16) = newLow;
			double newHigh;
			if (*(double*)((byte*)srcrange + 24) > high)
			{
				newHigh = *(double*)((byte*)srcrange + 24);
			}
			else
			{
				newHigh = high;
			}
			*(double*)((byte*)self + 24) = newHigh;
		}
	}

	internal unsafe static GDBText* yxj(GDBText* self, GDBText* source)
	{
		*((byte*)self + 4) = *((byte*)source + 4);
		// Copies the flag byte, then assigns the string at offset 8 through apur.
		apur((ATL.ae*)((byte*)self + 8), (ATL.ae*)((byte*)source + 8));
		return self;
	}

	internal unsafe static int yxm(GTableProperty* self)
	{
		// Returns the constant 0.
		return 0;
	}

	internal unsafe static int yxn(GTableProperty* self)
	{
		return 0;
	}

	internal unsafe static int yxo(GTableProperty* self)
	{
		return 0;
	}

	internal unsafe static int yxp(GTableProperty* self)
	{
		// Negative offsets here and in yxr, yxs and yxt require self to point at least 68 bytes
		// into an enclosing object.
		return *(int*)((byte*)self - 68);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yxr(GTableProperty* self)
	{
		return *((byte*)self - 36) != 0;
	}

	internal unsafe static double yxs(GTableProperty* self)
	{
		return *(double*)((byte*)self - 28);
	}

	internal unsafe static ITableProperty.NearnessType yxt(GTableProperty* self)
	{
		// The int at offset -20 is cast to NearnessType without a range check.
		return (ITableProperty.NearnessType)(*(int*)((byte*)self - 20));
	}

	/// <summary>
	/// Has no effect, and its arguments are ignored, as with the other empty methods below.
	/// </summary>
	internal unsafe static void yxu(GDiscreteProperty* self, CdbTableDef* DataTableDef)
	{
	}

	internal unsafe static void yxv(GDiscreteProperty* self, CdbRecordset* DataRecordset)
	{
	}

	internal unsafe static void yxw(GDiscreteProperty* self)
	{
	}

	internal unsafe static void yxx(GDiscreteProperty* self)
	{
	}

	internal unsafe static ITableProperty.TablePropertyType yxy(GDiscreteProperty* self)
	{
		return ITableProperty.TablePropertyType.Discrete;
	}

	internal unsafe static void yxz(GDiscreteProperty* self, CdbTableDef* DataTableDef, ATL.ae* NewName)
	{
	}

	internal unsafe static int yya(GDiscreteProperty* self)
	{
		return 1;
	}

	internal unsafe static int yyd(IDBDiscreteValue* self)
	{
		return *(int*)((byte*)self + 24);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yye(IDBDiscreteValue* self)
	{
		// Same as yvs with offsets 16 and 40: copies the head, then reports whether it is
		// non-zero.
		int head = *(int*)((byte*)self + 16);
		*(int*)((byte*)self + 40) = head;
		return head != 0;
	}

	internal unsafe static void yyl(std.kg* self)
	{
		yzh((std.jl*)self);
	}

	internal unsafe static void yyp(std.kh* self)
	{
		yzn((std.km*)self);
	}

	internal unsafe static IDBDiscreteType* yyw(GDiscreteProperty* self)
	{
		// yyy runs on the object 96 bytes before self and fills its offset 104, which is offset 8
		// of self, so the pointer returned here is that cached object.
		yyy((GDiscreteProperty*)((byte*)self - 96));
		return *(IDBDiscreteType**)((byte*)self + 8);
	}

	internal unsafe static GCachedDiscreteType* yyx(GDiscreteProperty* self)
	{
		// Creates the 28-byte GCachedDiscreteType from the ints at offsets 108 and 112 only while
		// offset 104 is zero. Every later call returns the stored pointer.
		if (*(int*)((byte*)self + 104) == 0)
		{
			GCachedDiscreteType* ptr = (GCachedDiscreteType*)@new(28U);
			try
			{
				// A null allocation is kept as null and is not constructed.
				if (ptr != null)
				{
					ptr = yyk(ptr, *(int*)((byte*)self + 108), *(int*)((byte*)self + 112));
				}
				else
				{
					ptr = null;
				}
			}
			catch
			{
				// If yyk throws, the block is released and the exception rethrown. Offset 104
				// stays zero, so a later call tries again.
				delete((void*)ptr);
				throw;
			}
			*(GCachedDiscreteType**)((byte*)self + 104) = ptr;
		}
		return *(GCachedDiscreteType**)((byte*)self + 104);
	}

	/// <summary>
	/// Same lazy creation as yyx, without returning the pointer.
	/// </summary>
	internal unsafe static void yyy(GDiscreteProperty* self)
	{
		if (*(int*)((byte*)self + 104) == 0)
		{
			GCachedDiscreteType* ptr = (GCachedDiscreteType*)@new(28U);
			try
			{
				if (ptr != null)
				{
					ptr = yyk(ptr, *(int*)((byte*)self + 108), *(int*)((byte*)self + 112));
				}
				else
				{
					ptr = null;
				}
			}
			catch
			{
				delete((void*)ptr);
				throw;
			}
			*(GCachedDiscreteType**)((byte*)self + 104) = ptr;
		}
	}

	internal unsafe static int yze(GDiscreteProperty* self)
	{
		return *(int*)((byte*)self + 20);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void yzf(ag* self)
	{
		// Rebuilds the GCHandle from the int in self's first word, frees it, and zeroes the word
		// so the freed value is not kept.
		GCHandle handle = (GCHandle)new IntPtr(*(int*)self);
		handle.Free();
		*(int*)self = 0;
	}

	internal unsafe static std.kj* yzi(std.jl* self, std.kj* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal unsafe static uint yzj(std.jl* self)
	{
		return (uint)(*(int*)((byte*)self + 8));
	}

	internal unsafe static std.kb* yzk(std.kb* self)
	{
		yzz((std.kl*)self);
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yzl(std.kb* self, std.kb* _Right)
	{
		// Two of these are equal when their first words match.
		return *(int*)self == *(int*)_Right;
	}

	internal unsafe static std.kn* yzo(std.km* self, std.kn* result)
	{
		*(int*)result = *(int*)((byte*)self + 4);
		return result;
	}

	internal unsafe static std.kc* yzp(std.kc* self)
	{
		zaf((std.ko*)self);
		return self;
	}

	internal unsafe static void yzq(std.kq* self)
	{
		zai(self);
	}

	internal unsafe static void yzs(std.kk* self)
	{
		DiscreteValueData* value = (DiscreteValueData*)((byte*)self + 4);
		apuy((ATL.ae*)value);
	}

	internal unsafe static void yzv(std.kv* self)
	{
		delete(*(void**)((byte*)self + 4));
	}

	internal unsafe static int* yzw(std.ku._Node* _Pnode)
	{
		return (int*)((byte*)_Pnode + 12);
	}

	internal unsafe static std.kk* yzx(std.ku._Node* _Pnode)
	{
		return (std.kk*)((byte*)_Pnode + 12);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool yzy(std.kd* self, int* _Left, int* _Right)
	{
		// Less-than ordering on the ints the two pointers refer to.
		return *_Left < *_Right;
	}

	internal unsafe static std.ku._Node* zaa(std.kl* self)
	{
		return *(std.ku._Node**)self;
	}

	internal unsafe static void zab(std.ky* self)
	{
		delete(*(void**)((byte*)self + 4));
	}

	internal unsafe static int* zac(std.kx._Node* _Pnode)
	{
		return (int*)((byte*)_Pnode + 12);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool zad(std.ke* self, int* _Left, int* _Right)
	{
		return *_Left < *_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool zae(std.kc* self, std.kc* _Right)
	{
		return *(int*)self == *(int*)_Right;
	}

	internal unsafe static std.kx._Node* zag(std.ko* self)
	{
		return *(std.kx._Node**)self;
	}

	/// <summary>
	/// When the begin pointer in the first word is non-null, each 12-byte element up to the end
	/// pointer at offset 4 is destroyed through apuy before the block is deleted.
	/// </summary>
	internal unsafe static void zai(std.kq* self)
	{
		if (*(int*)self != 0)
		{
			apyg((std._Container_base0*)self);
			DiscreteValueData* last = *(DiscreteValueData**)((byte*)self + 4);
			for (DiscreteValueData* item = *(DiscreteValueData**)self; item != last; item = (DiscreteValueData*)((byte*)item + 12))
			{
				apuy((ATL.ae*)item);
			}
			delete(*(void**)self);
		}
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
	}

	internal unsafe static sbyte* zam(std.ku._Node* _Pnode)
	{
		// Flag byte at offset 29 of a ku node. zbj stops descending when it finds this byte
		// nonzero.
		return (sbyte*)((byte*)_Pnode + 29);
	}

	/// <summary>
	/// zbj recurses through the pointer at offset 8 and continues its loop through the pointer at
	/// offset 0.
	/// </summary>
	internal unsafe static std.ku._Node** zan(std.ku._Node* _Pnode)
	{
		return (std.ku._Node**)_Pnode;
	}

	internal unsafe static std.ku._Node** zao(std.ku._Node* _Pnode)
	{
		return (std.ku._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.ku._Node** zap(std.ku._Node* _Pnode)
	{
		return (std.ku._Node**)((byte*)_Pnode + 8);
	}

	internal unsafe static void zar(std.kz* self, std.ku._Node* _Ptr, uint __unnamed001)
	{
		// The count argument is ignored and the single node is released with delete.
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* zav(std.kx._Node* _Pnode)
	{
		// Flag byte at offset 21 of a kx node, which zbo tests to stop descending.
		return (sbyte*)((byte*)_Pnode + 21);
	}

	internal unsafe static std.kx._Node** zaw(std.kx._Node* _Pnode)
	{
		return (std.kx._Node**)_Pnode;
	}

	internal unsafe static std.kx._Node** zax(std.kx._Node* _Pnode)
	{
		return (std.kx._Node**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.kx._Node** zay(std.kx._Node* _Pnode)
	{
		return (std.kx._Node**)((byte*)_Pnode + 8);
	}

	internal unsafe static void zba(std.la* self, std.kx._Node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static void zbc(std.kq* self, DiscreteValueData* _First, DiscreteValueData* _Last)
	{
		// Destroys each 12-byte element in [_First, _Last) through apuy without freeing the
		// storage itself.
		for (DiscreteValueData* item = _First; item != _Last; item = (DiscreteValueData*)((byte*)item + 12))
		{
			apuy((ATL.ae*)item);
		}
	}

	internal unsafe static void zbd(std.ks* self, DiscreteValueData* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static std.ku._Node** zbe(std.jl* self)
	{
		// Follows the node pointer at offset 4 of self and returns the slot at offset 4 inside
		// that node. zbl does the same with offset 8.
		return (std.ku._Node**)(*(byte**)((byte*)self + 4) + 4);
	}

	internal unsafe static sbyte* zbf(std.ku._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 28);
	}

	internal unsafe static std.kx._Node** zbh(std.km* self)
	{
		return (std.kx._Node**)(*(byte**)((byte*)self + 4) + 4);
	}

	internal unsafe static sbyte* zbi(std.kx._Node* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 20);
	}

	/// <summary>
	/// Recurses into the child at offset 8, destroys the string 16 bytes into the node, deletes the
	/// node, and loops on the child at offset 0 until it reaches a node whose byte at offset 29 is
	/// nonzero.
	/// </summary>
	internal unsafe static void zbj(std.jl* self, std.ku._Node* _Rootnode)
	{
		while (*((sbyte*)_Rootnode + 29) == 0)
		{
			zbj(self, *(std.ku._Node**)((byte*)_Rootnode + 8));
			// The next child is read before delete, because the node's memory is gone afterwards.
			std.ku._Node* next = *(std.ku._Node**)_Rootnode;
			std.kk* value = (std.kk*)((byte*)_Rootnode + 12);
			apuy((ATL.ae*)((byte*)value + 4));
			delete((void*)_Rootnode);
			_Rootnode = next;
		}
	}

	internal unsafe static std.ku._Node** zbl(std.jl* self)
	{
		return (std.ku._Node**)(*(byte**)((byte*)self + 4) + 8);
	}

	/// <summary>
	/// Same teardown for kx nodes, which carry no string, stopping on the byte at offset 21.
	/// </summary>
	internal unsafe static void zbo(std.km* self, std.kx._Node* _Rootnode)
	{
		while (*((sbyte*)_Rootnode + 21) == 0)
		{
			zbo(self, *(std.kx._Node**)((byte*)_Rootnode + 8));
			std.kx._Node* next = *(std.kx._Node**)_Rootnode;
			delete((void*)_Rootnode);
			_Rootnode = next;
		}
	}

	internal unsafe static std.kx._Node** zbq(std.km* self)
	{
		return (std.kx._Node**)(*(byte**)((byte*)self + 4) + 8);
	}

	internal unsafe static int* zbu(std.kk* _Val)
	{
		return (int*)_Val;
	}

	internal unsafe static int* zbv(std.kp* _Val)
	{
		return (int*)_Val;
	}

	internal unsafe static DiscreteValueData* zbw(std.kq* self, DiscreteValueData* _First, DiscreteValueData* _Last, DiscreteValueData* _Ptr)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		// Forwards to zcs with the allocator 12 bytes into self and a default iterator tag.
		return zcs(_First, _Last, _Ptr, (std.ks*)((byte*)self + 12), 0, tag);
	}

	internal unsafe static std.kk* zbx(std.kk* _Val)
	{
		return _Val;
	}

	internal unsafe static void zby(std.kt* _Alval, std.kk* _Pdest)
	{
		DiscreteValueData* value = (DiscreteValueData*)((byte*)_Pdest + 4);
		apuy((ATL.ae*)value);
	}

	internal unsafe static std.kb* zcd(std.kb* self)
	{
		zcg((std.kl*)self);
		return self;
	}

	internal unsafe static std.kc* zcf(std.kc* self)
	{
		zch((std.ko*)self);
		return self;
	}

	/// <summary>
	/// A null destination is skipped. If zcz throws, constructed stays false and the finally block
	/// passes _Pdest to delete.
	/// </summary>
	internal unsafe static void zcq(std.kt* _Alval, std.kk* _Pdest, std.kk* _Src)
	{
		bool constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;
				return;
			}
			zcz(_Pdest, _Src);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Pdest, (void*)_Pdest);
			}
		}
	}

	/// <summary>
	/// Same guard as zcq around a plain copy of two ints.
	/// </summary>
	internal unsafe static void zcr(std.kw* _Alval, std.kp* _Pdest, std.kp* _Src)
	{
		bool constructed = false;
		try
		{
			if (_Pdest == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Pdest = *(int*)_Src;
			*(int*)((byte*)_Pdest + 4) = *(int*)((byte*)_Src + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Pdest, (void*)_Pdest);
			}
		}
	}

	internal unsafe static void zct(std.ks* _Alval, DiscreteValueData* _Pdest)
	{
		apuy((ATL.ae*)_Pdest);
	}

	internal unsafe static void zcv(DiscreteValueData* _Left, DiscreteValueData* _Right)
	{
		zdb(_Left, _Right);
	}

	/// <summary>
	/// Copies [_First, _Last) backward so the copy ends at _Dest, and returns its new start. Two
	/// records with _Dest = D give D - 24, and an empty range returns _Dest.
	/// </summary>
	internal unsafe static DiscreteValueData* zdd(DiscreteValueData* _First, DiscreteValueData* _Last, DiscreteValueData* _Dest)
	{
		DiscreteValueData* destination = _Dest;
		DiscreteValueData* source = _Last;
		if (_First != _Last)
		{
			// Working from the end lets a range that overlaps toward higher addresses move without
			// overwriting records that have not been read yet.
			do
			{
				source = (DiscreteValueData*)((byte*)source - 12);
				destination = (DiscreteValueData*)((byte*)destination - 12);
				*(int*)((byte*)destination + 8) = *(int*)((byte*)source + 8);
				*(int*)((byte*)destination + 4) = *(int*)((byte*)source + 4);
				// The string at offset 0 is assigned through apur after the ints at offsets 8 and
				// 4 are copied.
				apur((ATL.ae*)destination, (ATL.ae*)source);
			}
			while (source != _First);
		}
		return destination;
	}

	internal unsafe static void zdz(sbyte* _Left, sbyte* _Right)
	{
		sbyte value = *_Left;
		*_Left = *_Right;
		*_Right = value;
	}

	internal unsafe static GTreeTable* zea(GDataset* self)
	{
		return (GTreeTable*)((byte*)self + 16);
	}

	internal unsafe static int zeb(GDataset* self)
	{
		return *(int*)((byte*)self + 868);
	}

	internal unsafe static void zny(ic* self)
	{
		uuf((IndexParams*)((byte*)self + 8));
	}

	internal unsafe static void zoi(GDiscretes* self, ATL.ae* DatabaseSchema)
	{
		// The discrete types table at offset 464 receives the schema before the values table at
		// offset 16.
		znu((GDiscreteTypesTable*)((byte*)self + 464), DatabaseSchema);
		zoa((GDiscreteValuesTable*)((byte*)self + 16), DatabaseSchema);
	}

	internal unsafe static int zop(GDiscretes* self, ATL.ae* DiscreteTypeName, [MarshalAs(UnmanagedType.U1)] bool ordered, [MarshalAs(UnmanagedType.U1)] bool AssureNameValid)
	{
		return zoq(self, true, DiscreteTypeName, ordered, AssureNameValid);
	}

	internal unsafe static int zpe(GDiscretes* self, int DiscreteTypeIdentity)
	{
		int count = 0;
		// Counts one for a true zov and one more for each true zow until zow returns false. A
		// false zov gives 0.
		if (zov(self, DiscreteTypeIdentity))
		{
			do
			{
				count++;
			}
			while (zow(self, DiscreteTypeIdentity));
		}
		return count;
	}

	internal static int zpm()
	{
		return 26;
	}

	internal unsafe static void zzt(GDatasetDiscreteValuesTable* self)
	{
		amuv((GRWRecordset*)self);
	}

	internal unsafe static void zzw(GDatasetDiscreteValuesTable* self)
	{
		amuo((GRWRecordset*)self);
	}

	internal unsafe static void aark(GEquations* self, CStringList* InfoList)
	{
	}

	internal unsafe static void aart(GFieldBase* self, FieldParams* Params)
	{
		// Assigns Params into the FieldParams embedded at offset 4 of self.
		aaru((FieldParams*)((byte*)self + 4), Params);
	}

	internal unsafe static FieldParams* aaru(FieldParams* self, FieldParams* source)
	{
		// Strings at offsets 0 and 24 are assigned through apur, while the ints at offsets 4, 8
		// and 16 and the bytes at 12, 13 and 20 are copied directly.
		apur((ATL.ae*)self, (ATL.ae*)source);
		*(int*)((byte*)self + 4) = *(int*)((byte*)source + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)source + 8);
		*((byte*)self + 12) = *((byte*)source + 12);
		*((byte*)self + 13) = *((byte*)source + 13);
		*(int*)((byte*)self + 16) = *(int*)((byte*)source + 16);
		*((byte*)self + 20) = *((byte*)source + 20);
		apur((ATL.ae*)((byte*)self + 24), (ATL.ae*)((byte*)source + 24));
		return self;
	}
}
