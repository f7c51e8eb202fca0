/*
 * Low-level helpers behind three parallel families of containers, the lt/lq/ll, mr/mo/mk and
 * jm/jj/jf node trees, each paired with a growable array of 4-byte pointers (lm, ml, jg), plus
 * small setup and teardown routines for CDiscreteValue, CDiscrete, CFilters, CRecordFilter and
 * CDataTables. Pointers are stored and read as 4-byte ints at fixed byte offsets, so every layout
 * here assumes a 32-bit process. A tree owns a sentinel node at offset 4 whose flag byte at 45 is
 * set, and recursive teardown stops at it. Array helpers keep begin, end and capacity words at
 * offsets 0, 4 and 8, and push-back helpers read the growth size from the capacity helpers before
 * copying. COM-style helpers report a type-info count, bump reference counters and count array
 * elements.
 */
using System;
using System.Runtime.InteropServices;
using Melrezo.CES;

using std;

internal partial class Module1
{
	/// <summary>
	/// Builds a fresh tree node for the container at h: the three link words at offsets 0, 4 and 8
	/// all start at the container's sentinel (read from h+4), and both flag bytes are cleared so
	/// the node is not mistaken for the sentinel.
	/// </summary>
	internal static unsafe ks._Node* cps(kp* h)
	{
		ks._Node* ptr = cnt(1u, 0);
		*(int*)ptr = *(int*)((IntPtr)h + 4);
		*(int*)((IntPtr)ptr + 4) = *(int*)((IntPtr)h + 4);
		*(int*)((IntPtr)ptr + 8) = *(int*)((IntPtr)h + 4);
		*(sbyte*)((IntPtr)ptr + 44) = 0;
		*(sbyte*)((IntPtr)ptr + 45) = 0;
		return ptr;
	}

	/// <summary>
	/// Forwards to cpx; the allocator argument plays no part in the construction.
	/// </summary>
	internal static unsafe void cpw(ko* _Alval, kt* _Pdest, kt* _Src)
	{
		cpx(_Alval, _Pdest, _Src);
	}

	/// <summary>
	/// Constructs a copy of _Val in place at _Ptr. A null destination is a no-op. If cpy throws,
	/// flag stays false and the finally block releases the storage before the exception moves on.
	/// </summary>
	internal static unsafe void cpx(ko* h, kt* _Ptr, kt* _Val)
	{
		kt* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			cpy(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Copies the value as two parts: the cx at the start of _Right and the pointer-sized field 28
	/// bytes in, both handed to dwo.
	/// </summary>
	internal static unsafe kt* cpy(kt* h, kt* _Right)
	{
		dwo((kv*)h, (cx*)_Right, (ATL.kj**)((IntPtr)_Right + 28));
		return h;
	}

	/// <summary>
	/// Zeroes the int at offset 4 and calls bps on the cx at offset 12 with false; cqx later calls
	/// bps on the same member with true.
	/// </summary>
	internal static unsafe CDiscreteValue* cqc(CDiscreteValue* h)
	{
		*(int*)((IntPtr)h + 4) = 0;
		bps((cx*)((IntPtr)h + 12), false, 0u);
		return h;
	}

	internal static unsafe void cqk(ATL.lg* h)
	{
		cqq((ATL.li*)h);
	}

	/// <summary>
	/// A null out-pointer returns a negative failure HRESULT and writes nothing; otherwise the
	/// count is always 1 and the result is 0.
	/// </summary>
	internal static unsafe int cql(ATL.le* h, uint* pctinfo)
	{
		if (pctinfo == null)
		{
			return -2147467261;
		}
		*(int*)pctinfo = 1;
		return 0;
	}

	internal static unsafe ATL.lg* cqp(ATL.lg* h, CDiscreteValue* lp)
	{
		cqy((ATL.li*)h, lp);
		return h;
	}

	/// <summary>
	/// Increments the counter at offset 4 and returns the new value, so a count of 1 becomes 2 and
	/// 2 is returned.
	/// </summary>
	internal static unsafe uint cqt(ATL.lj* h)
	{
		*(int*)((IntPtr)h + 4) = *(int*)((IntPtr)h + 4) + 1;
		return (uint)(*(int*)((IntPtr)h + 4));
	}

	internal static unsafe void cqx(CDiscreteValue* h)
	{
		bps((cx*)((IntPtr)h + 12), true, 0u);
	}

	/// <summary>
	/// Copies the sentinel pointer held at h+4 into the iterator l, so the iterator refers to the
	/// container's sentinel node.
	/// </summary>
	internal static unsafe lr* cra(ll* h, lr* l)
	{
		*(int*)l = *(int*)((IntPtr)h + 4);
		return l;
	}

	/// <summary>
	/// Frees a single node; the count argument is ignored because nodes are always freed one at a
	/// time.
	/// </summary>
	internal static unsafe void crb(ls* h, lt._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void crc(ln* h, ATL.lj** _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	/// <summary>
	/// Flag byte at offset 44 of a tree node; cps and similar builders clear it and cvf sets it to
	/// 1 on the sentinel.
	/// </summary>
	internal static unsafe sbyte* crd(lt._Node* _Pnode)
	{
		return (sbyte*)((IntPtr)_Pnode + 44);
	}

	/// <summary>
	/// Flag byte at offset 45 marks the sentinel; cvs stops descending when it reads a nonzero
	/// value here.
	/// </summary>
	internal static unsafe sbyte* cre(lt._Node* _Pnode)
	{
		return (sbyte*)((IntPtr)_Pnode + 45);
	}

	/// <summary>
	/// Link word at offset 0; cvs follows this link iteratively while freeing.
	/// </summary>
	internal static unsafe lt._Node** crf(lt._Node* _Pnode)
	{
		return (lt._Node**)_Pnode;
	}

	internal static unsafe lt._Node** crg(lt._Node* _Pnode)
	{
		return (lt._Node**)((IntPtr)_Pnode + 4);
	}

	/// <summary>
	/// Link word at offset 8; cvs recurses into this link before following the offset-0 link.
	/// </summary>
	internal static unsafe lt._Node** crh(lt._Node* _Pnode)
	{
		return (lt._Node**)((IntPtr)_Pnode + 8);
	}

	/// <summary>
	/// Sets the iterator's node word; the container argument is not used.
	/// </summary>
	internal static unsafe lr* cri(lr* h, lt._Node* _Pnode, lq* _Plist)
	{
		*(int*)h = (int)_Pnode;
		return h;
	}

	/// <summary>
	/// Iterators are equal exactly when they hold the same node pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool crj(lb* h, lb* _Right)
	{
		return *(int*)h == *(int*)_Right;
	}

	/// <summary>
	/// Address of the sentinel's offset-8 link, reached through the sentinel pointer at h+4; crm
	/// does the same for the offset-4 link.
	/// </summary>
	internal static unsafe lt._Node** crl(ll* h)
	{
		return (lt._Node**)(*(int*)((IntPtr)h + 4) + 8);
	}

	internal static unsafe lt._Node** crm(ll* h)
	{
		return (lt._Node**)(*(int*)((IntPtr)h + 4) + 4);
	}

	/// <summary>
	/// A node's payload starts at offset 12, after the three link words.
	/// </summary>
	internal static unsafe lu* cro(lt._Node* _Pnode)
	{
		return (lu*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe lb* crr(lb* h)
	{
		crt((lv*)h);
		return h;
	}

	internal static unsafe lt._Node* crs(lv* h)
	{
		return (lt._Node*)*(int*)h;
	}

	/// <summary>
	/// Element count of the pointer array at h+20: (end - begin) &gt;&gt; 2, since subtraction
	/// binds tighter than the shift. With begin 0x1000 and end 0x100C this gives 12 bytes, i.e. 3.
	/// Always returns 0.
	/// </summary>
	internal static unsafe int crw(lh* h, int* pVal)
	{
		*pVal = *(int*)((IntPtr)h + 20 + 4) - *(int*)((IntPtr)h + 20) >> 2;
		return 0;
	}

	/// <summary>
	/// Hands the array at h+20, the out-pointer and pUnkForRelease to cso, which produces the
	/// result.
	/// </summary>
	internal static unsafe int crx(lh* h, IUnknown** pVal, IUnknown* pUnkForRelease)
	{
		return cso(pVal, pUnkForRelease, (lm*)((IntPtr)h + 20));
	}

	internal static unsafe lu* cry(lu* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Destroys the payload at _Pdest without freeing its storage: csv is called with 0, so bit 0
	/// is clear.
	/// </summary>
	internal static unsafe void crz(lo* _Alval, lu* _Pdest)
	{
		csv(_Pdest, 0u);
	}

	/// <summary>
	/// Appends *_Val to the array at h. When _Val points inside the array's own live range, its
	/// index is taken before growing, because csi may reallocate and leave _Val dangling. The
	/// element is then read again from begin + index*4. For example, if _Val is begin+8, the index
	/// is 2 and the copy comes from the new begin+8. The end word advances by one 4-byte slot
	/// afterward.
	/// </summary>
	internal static unsafe void csd(lm* h, ATL.lj** _Val)
	{
		if (csh(h, _Val))
		{
			uint val = (uint)(((int)_Val - *(int*)h) >> 2);
			// End equal to capacity means the array is full, so one more slot is reserved before
			// the copy.
			if (*(int*)((IntPtr)h + 4) == *(int*)((IntPtr)h + 8))
			{
				csi(h, 1u);
			}
			csq((ln*)((IntPtr)h + 12), (ATL.lj**)*(int*)((IntPtr)h + 4), (ATL.lj**)((int)(val * 4) + *(int*)h));
			*(int*)((IntPtr)h + 4) += 4;
		}
		else
		{
			if (*(int*)((IntPtr)h + 4) == *(int*)((IntPtr)h + 8))
			{
				csi(h, 1u);
			}
			// _Val lies outside the array, so growing cannot invalidate it and it is copied
			// directly.
			csr((ln*)((IntPtr)h + 12), (ATL.lj**)*(int*)((IntPtr)h + 4), _Val);
			*(int*)((IntPtr)h + 4) += 4;
		}
	}

	internal static unsafe void cse(lu* h)
	{
		csf((lw*)h);
	}

	internal static unsafe void csf(lw* h)
	{
		bps((cx*)h, true, 0u);
	}

	internal static unsafe cx* csg(lt._Node* _Pnode)
	{
		return (cx*)((IntPtr)_Pnode + 12);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool csh(lm* h, ATL.lj** _Ptr)
	{
		int result;
		if ((uint)_Ptr < (uint)*(int*)((IntPtr)h + 4) && (uint)*(int*)h <= (uint)_Ptr)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	internal static unsafe lu* csj(lu* h, cx* _Val1, ATL.lj** _Val2)
	{
		csn((lw*)h, _Val1, _Val2);
		return h;
	}

	/// <summary>
	/// Picks a new capacity in elements: current capacity plus half of it, e.g. 10 becomes 15. If
	/// that sum would pass 1073741823 the candidate becomes 0, and in all cases the result is
	/// raised to at least _Count, so an empty array asked for 1 gets 1.
	/// </summary>
	internal static unsafe uint csm(lm* h, uint _Count)
	{
		long num = (long)((ulong)(*(int*)((IntPtr)h + 8) - *(int*)h) >> 2);
		ulong num2 = (ulong)num >> 1;
		uint value;
		if (1073741823 - num2 < (ulong)num)
		{
			value = 0u;
		}
		else
		{
			value = (uint)(num2 + (ulong)num);
		}
		uint num3 = value;
		if (num3 < _Count)
		{
			num3 = _Count;
		}
		return num3;
	}

	/// <summary>
	/// Inserts _Val at _Where: ctp builds a node holding a copy of the value, then csw links it in
	/// and writes the resulting iterator into l.
	/// </summary>
	internal static unsafe lr* csp(ll* h, lr* l, lb _Where, lu* _Val)
	{
		csw(h, l, _Where, ctp((lq*)h, (std.lu*)_Val));
		return l;
	}

	/// <summary>
	/// Copies one pointer element into uninitialized slot _Pdest through ctq; csr below does the
	/// same through cts.
	/// </summary>
	internal static unsafe void csq(ln* _Alval, ATL.lj** _Pdest, ATL.lj** _Src)
	{
		ctq(_Alval, _Pdest, _Src);
	}

	internal static unsafe void csr(ln* _Alval, ATL.lj** _Pdest, ATL.lj** _Src)
	{
		cts(_Pdest, _Src);
	}

	internal static unsafe cx* css(lu* _Val)
	{
		return (cx*)_Val;
	}

	/// <summary>
	/// Moves the elements in [_First, _Last) to _Ptr with ctr and returns the end of the
	/// destination range.
	/// </summary>
	internal static unsafe ATL.lj** cst(lm* h, ATL.lj** _First, ATL.lj** _Last, ATL.lj** _Ptr)
	{
		return ctr(_First, _Last, _Ptr, (ln*)((IntPtr)h + 12));
	}

	/// <summary>
	/// Destroys the payload through csf; when bit 0 of l is set, the memory is also freed. Either
	/// way the original pointer is returned.
	/// </summary>
	internal static unsafe void* csv(lu* h, uint l)
	{
		csf((lw*)h);
		if ((l & 1) != 0)
		{
			delete(h);
		}
		return h;
	}

	/// <summary>
	/// Same increment-and-return as cqt, but the counter lives at offset 16.
	/// </summary>
	internal static unsafe uint csy(ATL.lx* h)
	{
		*(int*)((IntPtr)h + 16) = *(int*)((IntPtr)h + 16) + 1;
		return (uint)(*(int*)((IntPtr)h + 16));
	}

	internal static unsafe void cte(ATL.lz* h)
	{
		ctf((ATL.ly*)h);
	}

	/// <summary>
	/// Calls bov on the member at offset 4.
	/// </summary>
	internal static unsafe void ctf(ATL.ly* h)
	{
		ATL.dg* ptr = (ATL.dg*)((IntPtr)h + 4);
		bov((ATL.fq*)ptr);
	}

	internal static unsafe lb* cth(lb* h)
	{
		ctj((lv*)h);
		return h;
	}

	internal static unsafe lr* cti(lr* h)
	{
		ctj((lv*)h);
		return h;
	}

	/// <summary>
	/// Stores one 4-byte pointer value at _Ptr, or does nothing if _Ptr is null. If the store
	/// faults, flag stays false and the storage is released.
	/// </summary>
	internal static unsafe void ctq(ln* h, ATL.lj** _Ptr, ATL.lj** _Val)
	{
		ATL.lj** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Byte count is the element count times 4, e.g. 3 pointers give 12 bytes. memmove allows the
	/// ranges to overlap, which shifting within one array requires. Returns _Dest plus that byte
	/// count.
	/// </summary>
	internal static unsafe ATL.lj** ctr(ATL.lj** _First, ATL.lj** _Last, ATL.lj** _Dest, ln* _Al)
	{
		uint num = (uint)(((long)_Last - (long)_First >> 2) * 4);
		return (ATL.lj**)((IntPtr)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal static unsafe void cts(ATL.lj** _Ptr, ATL.lj** _Val)
	{
		ATL.lj** ptr = _Ptr;
		void* dest = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, dest);
			}
		}
	}

	/// <summary>
	/// Same node setup as cps, for lt nodes allocated through csa.
	/// </summary>
	internal static unsafe lt._Node* ctt(lq* h)
	{
		lt._Node* ptr = csa(1u, 0);
		*(int*)ptr = *(int*)((IntPtr)h + 4);
		*(int*)((IntPtr)ptr + 4) = *(int*)((IntPtr)h + 4);
		*(int*)((IntPtr)ptr + 8) = *(int*)((IntPtr)h + 4);
		*(sbyte*)((IntPtr)ptr + 44) = 0;
		*(sbyte*)((IntPtr)ptr + 45) = 0;
		return ptr;
	}

	internal static unsafe void ctx(lo* _Alval, lu* _Pdest, lu* _Src)
	{
		cty(_Alval, _Pdest, _Src);
	}

	/// <summary>
	/// In-place copy construction of an lu with the same null and exception handling as cpx; ctz
	/// does the actual copy.
	/// </summary>
	internal static unsafe void cty(lo* h, lu* _Ptr, lu* _Val)
	{
		lu* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			ctz(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe lu* ctz(lu* h, lu* _Right)
	{
		dwp((lw*)h, (cx*)_Right, (ATL.lj**)((IntPtr)_Right + 28));
		return h;
	}

	internal static unsafe void cuf(ATL.mf* h)
	{
		cum((ATL.mh*)h);
	}

	internal static unsafe int cug(ATL.lf* h, uint* pctinfo)
	{
		if (pctinfo == null)
		{
			return -2147467261;
		}
		*(int*)pctinfo = 1;
		return 0;
	}

	internal static unsafe ATL.mf* cul(ATL.mf* h, CDiscrete* lp)
	{
		cuz((ATL.mh*)h, lp);
		return h;
	}

	internal static unsafe uint cup(ATL.mi* h)
	{
		*(int*)((IntPtr)h + 4) = *(int*)((IntPtr)h + 4) + 1;
		return (uint)(*(int*)((IntPtr)h + 4));
	}

	/// <summary>
	/// Forwards to cux.
	/// </summary>
	internal static unsafe void cut(lk* h)
	{
		cux((ll*)h);
	}

	/// <summary>
	/// Passes the lh member at offset 8 of the CDiscrete on to cwd.
	/// </summary>
	internal static unsafe void cuv(CDiscrete* h)
	{
		cwd((lh*)((IntPtr)h + 8));
	}

	internal static unsafe void cuy(lm* h)
	{
		cvd(h);
	}

	/// <summary>
	/// Frees the node stored at offset 4, the sentinel that cvf allocated.
	/// </summary>
	internal static unsafe void cvc(lq* h)
	{
		delete((void*)*(int*)((IntPtr)h + 4));
	}

	/// <summary>
	/// Releases the array buffer only when begin is nonzero, calling drw first. All three words are
	/// then zeroed, so calling this twice is harmless.
	/// </summary>
	internal static unsafe void cvd(lm* h)
	{
		if (*(int*)h != 0)
		{
			drw((_Container_base0*)h);
			delete((void*)*(int*)h);
		}
		*(int*)h = 0;
		*(int*)((IntPtr)h + 4) = 0;
		*(int*)((IntPtr)h + 8) = 0;
	}

	/// <summary>
	/// Initializes an empty tree: the count at offset 8 is zero, and a sentinel is allocated whose
	/// three links point to itself with both flag bytes set to 1. The aa argument is copied but not
	/// otherwise used.
	/// </summary>
	internal static unsafe lq* cvf(lq* h, aa* _Parg, lo* _Al)
	{
		aa aa = *_Parg;
		*(int*)((IntPtr)h + 8) = 0;
		lt._Node* ptr = csa(1u, 0);
		*(int*)((IntPtr)h + 4) = (int)ptr;
		*(int*)ptr = (int)ptr;
		*(int*)((IntPtr)ptr + 4) = (int)ptr;
		*(int*)((IntPtr)ptr + 8) = (int)ptr;
		*(sbyte*)((IntPtr)ptr + 44) = 1;
		*(sbyte*)((IntPtr)ptr + 45) = 1;
		return h;
	}

	internal static unsafe mp* cvh(mk* h, mp* l)
	{
		*(int*)l = *(int*)((IntPtr)h + 4);
		return l;
	}

	internal static unsafe void cvi(mq* h, mr._Node* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe void cvj(mm* h, ATL.mi** _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe sbyte* cvl(mr._Node* _Pnode)
	{
		return (sbyte*)((IntPtr)_Pnode + 44);
	}

	internal static unsafe sbyte* cvm(mr._Node* _Pnode)
	{
		return (sbyte*)((IntPtr)_Pnode + 45);
	}

	internal static unsafe mr._Node** cvn(mr._Node* _Pnode)
	{
		return (mr._Node**)_Pnode;
	}

	internal static unsafe mr._Node** cvo(mr._Node* _Pnode)
	{
		return (mr._Node**)((IntPtr)_Pnode + 4);
	}

	internal static unsafe mr._Node** cvp(mr._Node* _Pnode)
	{
		return (mr._Node**)((IntPtr)_Pnode + 8);
	}

	internal static unsafe mp* cvq(mp* h, mr._Node* _Pnode, mo* _Plist)
	{
		*(int*)h = (int)_Pnode;
		return h;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cvr(mb* h, mb* _Right)
	{
		return *(int*)h == *(int*)_Right;
	}

	/// <summary>
	/// Frees the subtree rooted at _Rootnode. For each node it recurses into the offset-8 link,
	/// then steps to the offset-0 link, destroys the payload at offset 12 and deletes the node.
	/// Reaching a node with flag byte 45 set (the sentinel) ends the loop, so the sentinel itself
	/// is never freed here.
	/// </summary>
	internal static unsafe void cvs(ll* h, lt._Node* _Rootnode)
	{
		lt._Node* ptr = _Rootnode;
		if (*(sbyte*)((IntPtr)_Rootnode + 45) == 0)
		{
			// The allocator is taken from offset 13 of the container; crz does not use it.
			lo* al = (lo*)((IntPtr)h + 13);
			do
			{
				cvs(h, (lt._Node*)*(int*)((IntPtr)ptr + 8));
				ptr = (lt._Node*)*(int*)ptr;
				crz(al, (lu*)((IntPtr)_Rootnode + 12));
				delete(_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((IntPtr)ptr + 45) == 0);
		}
	}

	internal static unsafe mr._Node** cvu(mk* h)
	{
		return (mr._Node**)(*(int*)((IntPtr)h + 4) + 8);
	}

	internal static unsafe mr._Node** cvv(mk* h)
	{
		return (mr._Node**)(*(int*)((IntPtr)h + 4) + 4);
	}

	internal static unsafe ms* cvx(mr._Node* _Pnode)
	{
		return (ms*)((IntPtr)_Pnode + 12);
	}

	internal static unsafe mb* cwa(mb* h)
	{
		cwc((mt*)h);
		return h;
	}

	internal static unsafe mr._Node* cwb(mt* h)
	{
		return (mr._Node*)*(int*)h;
	}

	/// <summary>
	/// Same element count as crw, for the mr-family array at h+20.
	/// </summary>
	internal static unsafe int cwg(mg* h, int* pVal)
	{
		*pVal = *(int*)((IntPtr)h + 20 + 4) - *(int*)((IntPtr)h + 20) >> 2;
		return 0;
	}

	internal static unsafe int cwh(mg* h, IUnknown** pVal, IUnknown* pUnkForRelease)
	{
		return cwz(pVal, pUnkForRelease, (ml*)((IntPtr)h + 20));
	}

	internal static unsafe ms* cwi(ms* _Val)
	{
		return _Val;
	}

	internal static unsafe void cwj(std.mn* _Alval, ms* _Pdest)
	{
		cxg(_Pdest, 0u);
	}

	/// <summary>
	/// Same self-aliasing push-back as csd, for the ml array of ATL.mi pointers; cws supplies the
	/// extra capacity.
	/// </summary>
	internal static unsafe void cwn(ml* h, ATL.mi** _Val)
	{
		if (cwr(h, _Val))
		{
			uint val = (uint)(((int)_Val - *(int*)h) >> 2);
			if (*(int*)((IntPtr)h + 4) == *(int*)((IntPtr)h + 8))
			{
				cws(h, 1u);
			}
			cxb((mm*)((IntPtr)h + 12), (ATL.mi**)*(int*)((IntPtr)h + 4), (ATL.mi**)((int)(val * 4) + *(int*)h));
			*(int*)((IntPtr)h + 4) += 4;
		}
		else
		{
			if (*(int*)((IntPtr)h + 4) == *(int*)((IntPtr)h + 8))
			{
				cws(h, 1u);
			}
			cxc((mm*)((IntPtr)h + 12), (ATL.mi**)*(int*)((IntPtr)h + 4), _Val);
			*(int*)((IntPtr)h + 4) += 4;
		}
	}

	internal static unsafe void cwo(ms* h)
	{
		cwp((mu*)h);
	}

	internal static unsafe void cwp(mu* h)
	{
		bps((cx*)h, true, 0u);
	}

	internal static unsafe cx* cwq(mr._Node* _Pnode)
	{
		return (cx*)((IntPtr)_Pnode + 12);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool cwr(ml* h, ATL.mi** _Ptr)
	{
		int result;
		if ((uint)_Ptr < (uint)*(int*)((IntPtr)h + 4) && (uint)*(int*)h <= (uint)_Ptr)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	internal static unsafe ms* cwt(ms* h, cx* _Val1, ATL.mi** _Val2)
	{
		cwx((mu*)h, _Val1, _Val2);
		return h;
	}

	/// <summary>
	/// Same growth rule as csm: 1.5 times the current capacity, 0 past 1073741823, and never less
	/// than _Count.
	/// </summary>
	internal static unsafe uint cww(ml* h, uint _Count)
	{
		long num = (long)((ulong)(*(int*)((IntPtr)h + 8) - *(int*)h) >> 2);
		ulong num2 = (ulong)num >> 1;
		uint value;
		if (1073741823 - num2 < (ulong)num)
		{
			value = 0u;
		}
		else
		{
			value = (uint)(num2 + (ulong)num);
		}
		uint num3 = value;
		if (num3 < _Count)
		{
			num3 = _Count;
		}
		return num3;
	}

	/// <summary>
	/// Node insertion for the mr tree: cyc builds the node and cxi links it at _Where.
	/// </summary>
	internal static unsafe mp* cxa(mk* h, mp* l, mb _Where, ms* _Val)
	{
		cxi(h, l, _Where, cyc((mo*)h, (std.ms*)_Val));
		return l;
	}

	internal static unsafe void cxb(mm* _Alval, ATL.mi** _Pdest, ATL.mi** _Src)
	{
		cyd(_Alval, _Pdest, _Src);
	}

	internal static unsafe void cxc(mm* _Alval, ATL.mi** _Pdest, ATL.mi** _Src)
	{
		cyg(_Pdest, _Src);
	}

	internal static unsafe cx* cxd(ms* _Val)
	{
		return (cx*)_Val;
	}

	internal static unsafe ATL.mi** cxe(ml* h, ATL.mi** _First, ATL.mi** _Last, ATL.mi** _Ptr)
	{
		return cye(_First, _Last, _Ptr, (mm*)((IntPtr)h + 12));
	}

	/// <summary>
	/// Scalar delete for ms: it always destroys the payload, and frees it only when bit 0 of l is
	/// set.
	/// </summary>
	internal static unsafe void* cxg(ms* h, uint l)
	{
		cwp((mu*)h);
		if ((l & 1) != 0)
		{
			delete(h);
		}
		return h;
	}

	internal static unsafe uint cxk(ATL.mv* h)
	{
		*(int*)((IntPtr)h + 16) = *(int*)((IntPtr)h + 16) + 1;
		return (uint)(*(int*)((IntPtr)h + 16));
	}

	internal static unsafe void cxq(ATL.mx* h)
	{
		cxr((ATL.mw*)h);
	}

	internal static unsafe void cxr(ATL.mw* h)
	{
		ATL.dg* ptr = (ATL.dg*)((IntPtr)h + 4);
		bov((ATL.fq*)ptr);
	}

	internal static unsafe mb* cxt(mb* h)
	{
		cxv((mt*)h);
		return h;
	}

	internal static unsafe mp* cxu(mp* h)
	{
		cxv((mt*)h);
		return h;
	}

	internal static unsafe void cyd(mm* h, ATL.mi** _Ptr, ATL.mi** _Val)
	{
		ATL.mi** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe ATL.mi** cye(ATL.mi** _First, ATL.mi** _Last, ATL.mi** _Dest, mm* _Al)
	{
		uint num = (uint)(((long)_Last - (long)_First >> 2) * 4);
		return (ATL.mi**)((IntPtr)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	/// <summary>
	/// Overload without the tag argument; it passes a default scalar-pointer tag to the
	/// four-argument cyf.
	/// </summary>
	internal static unsafe ATL.lj** cyf(ATL.lj** _First, ATL.lj** _Last, ATL.lj** _Dest)
	{
		_Scalar_ptr_iterator_tag _Category = default(_Scalar_ptr_iterator_tag);
		return cyf(_First, _Last, _Dest, _Category);
	}

	internal static unsafe void cyg(ATL.mi** _Ptr, ATL.mi** _Val)
	{
		ATL.mi** ptr = _Ptr;
		void* dest = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, dest);
			}
		}
	}

	/// <summary>
	/// Same node setup as cps, for mr nodes allocated through cwk.
	/// </summary>
	internal static unsafe mr._Node* cyh(mo* h)
	{
		mr._Node* ptr = cwk(1u, 0);
		*(int*)ptr = *(int*)((IntPtr)h + 4);
		*(int*)((IntPtr)ptr + 4) = *(int*)((IntPtr)h + 4);
		*(int*)((IntPtr)ptr + 8) = *(int*)((IntPtr)h + 4);
		*(sbyte*)((IntPtr)ptr + 44) = 0;
		*(sbyte*)((IntPtr)ptr + 45) = 0;
		return ptr;
	}

	internal static unsafe void cym(std.mn* _Alval, ms* _Pdest, ms* _Src)
	{
		cyn(_Alval, _Pdest, _Src);
	}

	/// <summary>
	/// Same memmove copy as ctr, except the returned end is computed from _Dest rather than from
	/// memmove's return value; the two addresses are the same.
	/// </summary>
	internal static unsafe ATL.lj** cyf(ATL.lj** _First, ATL.lj** _Last, ATL.lj** _Dest, _Scalar_ptr_iterator_tag __unnamed003)
	{
		uint num = (uint)(((long)_Last - (long)_First >> 2) * 4);
		memmove(_Dest, _First, num);
		return (ATL.lj**)((IntPtr)_Dest + (int)num);
	}

	internal static unsafe void cyn(std.mn* h, ms* _Ptr, ms* _Val)
	{
		ms* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			cyo(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Two-part copy through dwq: the cx at the start of _Right and the pointer 28 bytes in.
	/// </summary>
	internal static unsafe ms* cyo(ms* h, ms* _Right)
	{
		dwq((mu*)h, (cx*)_Right, (ATL.mi**)((IntPtr)_Right + 28));
		return h;
	}

	internal static unsafe void cza(ATL.na* h)
	{
		czi((ATL.nb*)h);
	}

	/// <summary>
	/// Passes the int at offset 44 of the CFilters object, together with Record, to dus. The result
	/// is always true, whatever dus does.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool czb(CFilters* h, GRecord* Record)
	{
		dus(*(int*)((IntPtr)h + 44), Record);
		return true;
	}

	/// <summary>
	/// Calls cla on the iu collection at offset 8.
	/// </summary>
	internal static unsafe void czc(CFilters* h)
	{
		cla((iu*)((IntPtr)h + 8));
	}

	internal static unsafe int czd(ATL.il* h, uint* pctinfo)
	{
		if (pctinfo == null)
		{
			return -2147467261;
		}
		*(int*)pctinfo = 1;
		return 0;
	}

	internal static unsafe ATL.na* czh(ATL.na* h, CRecordFilter* lp)
	{
		czq((ATL.nb*)h, lp);
		return h;
	}

	internal static unsafe uint czl(ATL.jn* h)
	{
		*(int*)((IntPtr)h + 4) = *(int*)((IntPtr)h + 4) + 1;
		return (uint)(*(int*)((IntPtr)h + 4));
	}

	/// <summary>
	/// Calls bps with true on the cx at offset 8 of the CRecordFilter.
	/// </summary>
	internal static unsafe void czp(CRecordFilter* h)
	{
		bps((cx*)((IntPtr)h + 8), true, 0u);
	}

	/// <summary>
	/// Element count of the jg array at h+20, found the same way as in crw.
	/// </summary>
	internal static unsafe int czt(iu* h, int* pVal)
	{
		*pVal = *(int*)((IntPtr)h + 20 + 4) - *(int*)((IntPtr)h + 20) >> 2;
		return 0;
	}

	internal static unsafe int czu(iu* h, IUnknown** pVal, IUnknown* pUnkForRelease)
	{
		return dag(pVal, pUnkForRelease, (jg*)((IntPtr)h + 20));
	}

	/// <summary>
	/// Self-aliasing push-back for the jg array of ATL.jn pointers, following csd step for step.
	/// </summary>
	internal static unsafe void czx(jg* h, ATL.jn** _Val)
	{
		if (czz(h, _Val))
		{
			uint val = (uint)(((int)_Val - *(int*)h) >> 2);
			if (*(int*)((IntPtr)h + 4) == *(int*)((IntPtr)h + 8))
			{
				daa(h, 1u);
			}
			dai((jh*)((IntPtr)h + 12), (ATL.jn**)*(int*)((IntPtr)h + 4), (ATL.jn**)((int)(val * 4) + *(int*)h));
			*(int*)((IntPtr)h + 4) += 4;
		}
		else
		{
			if (*(int*)((IntPtr)h + 4) == *(int*)((IntPtr)h + 8))
			{
				daa(h, 1u);
			}
			daj((jh*)((IntPtr)h + 12), (ATL.jn**)*(int*)((IntPtr)h + 4), _Val);
			*(int*)((IntPtr)h + 4) += 4;
		}
	}

	internal static unsafe cx* czy(jm._Node* _Pnode)
	{
		return (cx*)((IntPtr)_Pnode + 12);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool czz(jg* h, ATL.jn** _Ptr)
	{
		int result;
		if ((uint)_Ptr < (uint)*(int*)((IntPtr)h + 4) && (uint)*(int*)h <= (uint)_Ptr)
		{
			result = 1;
		}
		else
		{
			result = 0;
		}
		return (byte)result != 0;
	}

	internal static unsafe jo* dab(jo* h, cx* _Val1, ATL.jn** _Val2)
	{
		daf((jq*)h, _Val1, _Val2);
		return h;
	}

	/// <summary>
	/// Capacity rule shared with csm and cww, applied to the jg array.
	/// </summary>
	internal static unsafe uint dae(jg* h, uint _Count)
	{
		long num = (long)((ulong)(*(int*)((IntPtr)h + 8) - *(int*)h) >> 2);
		ulong num2 = (ulong)num >> 1;
		uint value;
		if (1073741823 - num2 < (ulong)num)
		{
			value = 0u;
		}
		else
		{
			value = (uint)(num2 + (ulong)num);
		}
		uint num3 = value;
		if (num3 < _Count)
		{
			num3 = _Count;
		}
		return num3;
	}

	/// <summary>
	/// Node insertion for the jm tree: dbg builds the node and dan links it at _Where.
	/// </summary>
	internal static unsafe jk* dah(jf* h, jk* l, ii _Where, jo* _Val)
	{
		dan(h, l, _Where, dbg((jj*)h, (std.jo*)_Val));
		return l;
	}

	internal static unsafe void dai(jh* _Alval, ATL.jn** _Pdest, ATL.jn** _Src)
	{
		dbh(_Alval, _Pdest, _Src);
	}

	internal static unsafe void daj(jh* _Alval, ATL.jn** _Pdest, ATL.jn** _Src)
	{
		dbj(_Pdest, _Src);
	}

	internal static unsafe cx* dak(jo* _Val)
	{
		return (cx*)_Val;
	}

	internal static unsafe ATL.jn** dal(jg* h, ATL.jn** _First, ATL.jn** _Last, ATL.jn** _Ptr)
	{
		return dbi(_First, _Last, _Ptr, (jh*)((IntPtr)h + 12));
	}

	internal static unsafe uint dap(ATL.nc* h)
	{
		*(int*)((IntPtr)h + 16) = *(int*)((IntPtr)h + 16) + 1;
		return (uint)(*(int*)((IntPtr)h + 16));
	}

	internal static unsafe void dav(ATL.ne* h)
	{
		daw((ATL.nd*)h);
	}

	internal static unsafe void daw(ATL.nd* h)
	{
		ATL.dg* ptr = (ATL.dg*)((IntPtr)h + 4);
		bov((ATL.fq*)ptr);
	}

	internal static unsafe ii* day(ii* h)
	{
		dba((jp*)h);
		return h;
	}

	internal static unsafe jk* daz(jk* h)
	{
		dba((jp*)h);
		return h;
	}

	internal static unsafe void dbh(jh* h, ATL.jn** _Ptr, ATL.jn** _Val)
	{
		ATL.jn** ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	/// <summary>
	/// Moves [_First, _Last) to _Dest with memmove and returns _Dest plus the byte count.
	/// </summary>
	internal static unsafe ATL.jn** dbi(ATL.jn** _First, ATL.jn** _Last, ATL.jn** _Dest, jh* _Al)
	{
		uint num = (uint)(((long)_Last - (long)_First >> 2) * 4);
		return (ATL.jn**)((IntPtr)memmove((void*)_Dest, (void*)_First, num) + (int)num);
	}

	internal static unsafe void dbj(ATL.jn** _Ptr, ATL.jn** _Val)
	{
		ATL.jn** ptr = _Ptr;
		void* dest = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*(int*)_Ptr = *(int*)_Val;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, dest);
			}
		}
	}

	/// <summary>
	/// Same node setup as cps, for jm nodes allocated through ckz.
	/// </summary>
	internal static unsafe jm._Node* dbk(jj* h)
	{
		jm._Node* ptr = ckz(1u, 0);
		*(int*)ptr = *(int*)((IntPtr)h + 4);
		*(int*)((IntPtr)ptr + 4) = *(int*)((IntPtr)h + 4);
		*(int*)((IntPtr)ptr + 8) = *(int*)((IntPtr)h + 4);
		*(sbyte*)((IntPtr)ptr + 44) = 0;
		*(sbyte*)((IntPtr)ptr + 45) = 0;
		return ptr;
	}

	internal static unsafe void dbo(ji* _Alval, jo* _Pdest, jo* _Src)
	{
		dbp(_Alval, _Pdest, _Src);
	}

	/// <summary>
	/// In-place copy construction of a jo with the same null and exception handling as cpx; dbq
	/// does the actual copy.
	/// </summary>
	internal static unsafe void dbp(ji* h, jo* _Ptr, jo* _Val)
	{
		jo* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			dbq(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe jo* dbq(jo* h, jo* _Right)
	{
		dwr((jq*)h, (cx*)_Right, (ATL.jn**)((IntPtr)_Right + 28));
		return h;
	}

	/// <summary>
	/// Zeroes the int at offset 4 of the CDataTables and calls dci on the kh member at offset 8,
	/// then returns the same pointer.
	/// </summary>
	internal static unsafe CDataTables* dbr(CDataTables* h)
	{
		*(int*)((IntPtr)h + 4) = 0;
		dci((kh*)((IntPtr)h + 8));
		return h;
	}
}
