/*
 * Low-level runtime support for a COM server and its ATL module, all of it working on raw memory
 * at fixed byte offsets. It builds and tears down list, vector and tree containers,
 * reference-counted BSTR wrappers, critical sections, registry key wrappers and a registrar
 * key/value table. Many routines return HRESULTs, turning Win32 error codes into HRESULTs with the
 * 0x80070000 mapping. Failed allocations are raised through bpa or _com_issue_error. Some state is
 * shared across calls: die stores the module in ug and sets awt if its lock cannot be initialized,
 * and dix reads awt when the process attaches.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Zeroes the int at offset 4 and runs dcn on the member at offset 8, then returns the same
    /// pointer so a caller can chain on the constructed object.
    /// </summary>
    internal static unsafe CDiscretes*  dbs(CDiscretes *h) {
        *(int*) ((nint)h + 4) = 0;
        dcn((mg*) ((nint)h + 8));
        return h;
    }

    internal static unsafe void  dbw(CImporter *h) { }

    /// <summary>
    /// Reports version 4.0 and 4.1 as supported by writing -1 (VARIANT_TRUE) into pb, and any other
    /// version, such as 4.2 or 5.0, as 0. It returns E_POINTER only when pb is null.
    /// </summary>
    internal static unsafe int  dcb(CImporter *h, short Major, short Minor, short *pb) {
        if (pb == null) {
            return -2147467261;
        }
        if (Major == 4 && Minor <= 1) {
            *pb = -1;
        } else {
            *pb = 0;
        }
        return 0;
    }

    /// <summary>
    /// Writes a type-info count of 1 after a null check; dcj and dfq below follow the same pattern
    /// for their own types.
    /// </summary>
    internal static unsafe int  dce(ATL.kf *h, uint *pctinfo) {
        if (pctinfo == null) {
            return -2147467261;
        }
        *(int*) pctinfo = 1;
        return 0;
    }

    internal static unsafe int  dcj(ATL.me *h, uint *pctinfo) {
        if (pctinfo == null) {
            return -2147467261;
        }
        *(int*) pctinfo = 1;
        return 0;
    }

    /// <summary>
    /// Compares the stored interface pointer with lp. Only when they differ does it call bnr to
    /// replace the stored pointer and return that result. When they are equal it returns the stored
    /// value unchanged, so assigning an object to itself skips the bnr call.
    /// </summary>
    internal static unsafe CDiscretes*  dco(ATL.nm *h, CDiscretes *lp) {
        uint l = (uint)(*(int*) h);
        if (((byte)(((byte)(((int)l == (nint)lp) ? 1 : 0)) == 0 ? 1 : 0)) != 0) {
            return (CDiscretes*) bnr((IUnknown**) h, (IUnknown*) lp);
        }
        return (CDiscretes*) l;
    }

    /// <summary>
    /// Bumps the counter at offset 4 without an interlocked operation and returns the new value, so
    /// the count is only correct when a single thread calls it; dcv and dgj work the same way.
    /// </summary>
    internal static unsafe uint  dcq(ATL.no *h) {
        *(int*) ((nint)h + 4) = (*(int*) ((nint)h + 4) + 1);
        return (uint) (*(int*) ((nint)h + 4));
    }

    internal static unsafe uint  dcv(ATL.np *h) {
        *(int*) ((nint)h + 4) = (*(int*) ((nint)h + 4) + 1);
        return (uint) (*(int*) ((nint)h + 4));
    }

    internal static unsafe void  dcz(std.kk *h) {
        ddh((std.kl*) h);
    }

    internal static unsafe void  ddb(std.mj *h) {
        ddk((std.mk*) h);
    }

    internal static unsafe void  ddd(CDataTables *h) {
        ddz((kh*) ((nint)h + 8));
    }

    internal static unsafe void  ddf(CDiscretes *h) {
        dea((mg*) ((nint)h + 8));
    }

    internal static unsafe void  ddi(std.km *h) {
        ddp((std.km*) h);
    }

    internal static unsafe void  ddl(std.ml *h) {
        ddt((std.ml*) h);
    }

    internal static unsafe void  ddo(std.kp *h) {
        delete(*(int*) ((nint)h + 4));
    }

    /// <summary>
    /// Releases the element buffer through drw and delete only when the first pointer is non-zero.
    /// All three pointer fields are then zeroed, so calling it a second time does nothing.
    /// </summary>
    internal static unsafe void  ddp(std.km *h) {
        if (*(int*) h != 0) {
            drw((std._Container_base0*) h);
            delete(*(int*) h);
        }
        *(int*) h = 0;
        *(int*) ((nint)h + 4) = 0;
        *(int*) ((nint)h + 8) = 0;
    }

    internal static unsafe void  dds(std.mo *h) {
        delete(*(int*) ((nint)h + 4));
    }

    internal static unsafe void  ddt(std.ml *h) {
        if (*(int*) h != 0) {
            drw((std._Container_base0*) h);
            delete(*(int*) h);
        }
        *(int*) h = 0;
        *(int*) ((nint)h + 4) = 0;
        *(int*) ((nint)h + 8) = 0;
    }

    /// <summary>
    /// Builds an empty tree header. It allocates one sentinel node, points that node's three link
    /// fields at itself, and sets both flag bytes at offsets 44 and 45 to 1. The element count at
    /// offset 8 is zeroed before the allocation. The _Parg value is copied but not used afterwards.
    /// </summary>
    internal static unsafe std.kp*  ddu(std.kp *h, std.aa *_Parg, std.ko *_Al) {
        std.ks._Node* l;
        std.aa p = *_Parg;
        *(int*) ((nint)h + 8) = 0;
        l = cnt(1u, 0);
        *(int*) ((nint)h + 4) = (int) l;
        *(int*) l = (int) l;
        *(int*) ((nint)l + 4) = (int) l;
        *(int*) ((nint)l + 8) = (int) l;
        *(sbyte*) ((nint)l + 44) = 1;
        *(sbyte*) ((nint)l + 45) = 1;
        return h;
    }

    /// <summary>
    /// Same sentinel-node setup as ddu, but the node comes from cwk for the other tree type; ddy
    /// relies on the flag at offset 45 to recognise this sentinel.
    /// </summary>
    internal static unsafe std.mo*  ddw(std.mo *h, std.aa *_Parg, std.mn *_Al) {
        std.mr._Node* l;
        std.aa p = *_Parg;
        *(int*) ((nint)h + 8) = 0;
        l = cwk(1u, 0);
        *(int*) ((nint)h + 4) = (int) l;
        *(int*) l = (int) l;
        *(int*) ((nint)l + 4) = (int) l;
        *(int*) ((nint)l + 8) = (int) l;
        *(sbyte*) ((nint)l + 44) = 1;
        *(sbyte*) ((nint)l + 45) = 1;
        return h;
    }

    /// <summary>
    /// Frees a subtree. It recurses into the link at offset 8 and walks along the link at offset 0.
    /// Each node's stored value at offset 12 is destroyed with cwj before the node itself is
    /// deleted. The walk stops when it reaches a node whose byte at offset 45 is non-zero, which
    /// marks the sentinel set up by ddw.
    /// </summary>
    internal static unsafe void  ddy(std.mk *h, std.mr._Node *_Rootnode) {
        std.mr._Node* l = _Rootnode;
        if (*(sbyte*) ((nint)_Rootnode + 45) == 0) {
            std.mk* p = (std.mk*) ((nint)h + 13);
            do {
                ddy((std.mk*) h, (std.mr._Node*) *(int*) ((nint)l + 8));
                l = (std.mr._Node*) *(int*) l;
                cwj((std.mn*) p, (std.ms*) ((nint)_Rootnode + 12));
                delete((void*) _Rootnode);
                _Rootnode = l;
            } while (*(sbyte*) ((nint)l + 45) == 0);
        }
    }

    /// <summary>
    /// Forwards to the overload below, passing a default iterator tag.
    /// </summary>
    internal static unsafe ATL.mi**  deg(ATL.mi **_First, ATL.mi **_Last, ATL.mi **_Dest) {
        std._Scalar_ptr_iterator_tag h = default(std._Scalar_ptr_iterator_tag);
        return deg(_First, _Last, _Dest, h);
    }

    /// <summary>
    /// Copies the 4-byte elements in [_First, _Last) with memmove, so the source and destination
    /// ranges may overlap. It returns the end of the written range. For example, three elements
    /// give 12 bytes and a result of _Dest plus three elements.
    /// </summary>
    internal static unsafe ATL.mi**  deg(ATL.mi **_First, ATL.mi **_Last, ATL.mi **_Dest, std._Scalar_ptr_iterator_tag __unnamed003) {
        uint h = (uint)(int)((((nint)_Last - (nint)_First) >> 2) * 4);
        memmove((void*) _Dest, (void*) _First, (uint) h);
        return (ATL.mi**)((int)h + (nint)_Dest);
    }

    internal static unsafe int  clq(_GUID *clsid, uint nID, _GUID *iid, int hRes, HINSTANCE__ *hInst) {
        return clp(clsid, (ushort) nID, 0u, 0, iid, hRes, hInst);
    }

    /// <summary>
    /// Skips self-assignment by comparing the two BSTR pointers. Otherwise it frees the old string
    /// and copies src through bvf. It raises E_OUTOFMEMORY through bpa only when src held a string
    /// but the copy came back null, so copying a null source is allowed.
    /// </summary>
    internal static unsafe ATL.CComBSTR*  cea(ATL.CComBSTR *h, ATL.CComBSTR *src) {
        char* l;
        uint p = (uint)(*(int*) h);
        if ((int)p != *(int*) src) {
            SysFreeString(p);
            l = bvf(src);
            *(int*) h = (int) l;
            if (((byte)(((byte)(*(int*) src == 0 ? 1 : 0)) == 0 ? 1 : 0)) != 0) {
                if (((byte)(((byte)((nint)l == 0 ? 1 : 0)) != 0 ? 1 : 0)) != 0) {
                    bpa(-2147024882);
                }
            }
        }
        return (ATL.CComBSTR*) h;
    }

    /// <summary>
    /// Creates the narrow copy lazily through duv on first request and caches it at offset 4. Later
    /// calls return the cached pointer without converting again.
    /// </summary>
    internal static unsafe sbyte*  dei(_bstr_t.Data_t *h) {
        if (*(int*) ((nint)h + 4) == 0) {
            *(int*) ((nint)h + 4) = duv(*(int*) h);
        }
        return (sbyte*) *(int*) ((nint)h + 4);
    }

    internal static unsafe DatabaseOpenMode*  dek(DatabaseOpenMode *h) {
        *(sbyte*) h = 1;
        *(sbyte*) ((nint)h + 1) = 1;
        *(sbyte*) ((nint)h + 2) = 1;
        *(sbyte*) ((nint)h + 3) = 1;
        return h;
    }

    /// <summary>
    /// Frees the BSTR at offset 0 and the cached narrow string at offset 4. Each pointer is checked
    /// for zero first, so a partly built wrapper can be released.
    /// </summary>
    internal static unsafe void  del(_bstr_t.Data_t *h) {
        uint l;
        uint p = (uint)(*(int*) h);
        if (p != 0u) {
            SysFreeString(p);
        }
        l = (uint)(*(int*) ((nint)h + 4));
        if (l != 0u) {
            dry(l);
        }
    }

    /// <summary>
    /// Decrements the reference count at offset 8 with an interlocked operation. When the count
    /// reaches zero, both strings are freed and the 12-byte block is deleted. The caller must not
    /// touch h after a zero return.
    /// </summary>
    internal static unsafe uint  dem(_bstr_t.Data_t *h) {
        uint l = (uint)System.Threading.Interlocked.Decrement(ref *(int*) ((nint)h + 8));
        if ((l == 0u && h != null)) {
            del(h);
            delete((void*) h);
        }
        return l;
    }

    /// <summary>
    /// Drops this wrapper's reference and clears the pointer, so calling it again later is a no-op.
    /// </summary>
    internal static unsafe void  den(_bstr_t *h) {
        uint l = (uint)(*(int*) h);
        if (l != 0u) {
            dem((_bstr_t.Data_t*) l);
            *(int*) h = 0;
        }
    }

    internal static unsafe void  deo(_bstr_t *h) {
        den(h);
    }

    /// <summary>
    /// Starts the reference count at 1 with no cached narrow string. An allocation failure is
    /// treated as an error only when s was non-null, because a null source gives a null BSTR on
    /// purpose.
    /// </summary>
    internal static unsafe _bstr_t.Data_t*  dep(_bstr_t.Data_t *h, char *s) {
        *(int*) ((nint)h + 4) = 0;
        *(int*) ((nint)h + 8) = 1;
        char* l = SysAllocString(s);
        *(int*) h = (int) l;
        if (l == null && s != null) {
            _com_issue_error(-2147024882);
        }
        return h;
    }

    /// <summary>
    /// Allocates the 12-byte data block and builds it with dep. If dep throws, the constructed flag
    /// stays false and the finally block deletes the raw block. A null result from either step ends
    /// in E_OUTOFMEMORY through _com_issue_error.
    /// </summary>
    internal static unsafe _bstr_t*  deq(_bstr_t *h, char *s) {
        _bstr_t.Data_t* l;
        _bstr_t.Data_t *p = (_bstr_t.Data_t*) @new(12u);
        bool constructed = false;
        try
        {
            if (p != null) {
                l = dep(p, s);
            } else {
                l = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed) {
                delete((void*) p);
            }
        }
        *(int*) h = (int) l;
        if (l == null) {
            _com_issue_error(-2147024882);
        }
        return (_bstr_t*) h;
    }

    /// <summary>
    /// Runs the base field setup with the name and then stores the database pointer at offset 64.
    /// </summary>
    internal static unsafe void  deu(CPictureField *h, std.cx *Name, GDatabase *Database) {
        cfg((CDataField*) h, Name);
        *(int*) ((nint)h + 64) = (int) Database;
    }

    internal static unsafe void  dfd(ATL.nm *h) {
        dfu((ATL.nn*) h);
    }

    internal static unsafe AFX_MSGMAP*  dfg(CServerApp *h) {
        return dfh();
    }

    internal static unsafe void  dfl(CServerApp *h) {
        dvi((CWinApp*) h);
    }

    internal static unsafe sbyte*  dfp() {
        return null;
    }

    internal static unsafe int  dfq(ATL.nl *h, uint *pctinfo) {
        if (pctinfo == null) {
            return -2147467261;
        }
        *(int*) pctinfo = 1;
        return 0;
    }

    /// <summary>
    /// With no outer object it forwards to dgc. When an outer object is supplied it clears *ppv and
    /// returns CLASS_E_NOAGGREGATION, so aggregation is refused. A null ppv is checked only on that
    /// second path.
    /// </summary>
    internal static unsafe int  dfw(void *pv, _GUID *riid, void **ppv) {
        if (pv == null) {
            return dgc(0, riid, ppv);
        }
        if (ppv == null) {
            return -2147467261;
        }
        *(int*) ppv = 0;
        return -2147221232;
    }

    /// <summary>
    /// Zeroes the first field and then prepares the lock at offset 4. The lock is not initialized
    /// here; dhh must still be called on it.
    /// </summary>
    internal static unsafe ATL.oh*  dgf(ATL.oh *h) {
        *(int*) h = 0;
        dgg((ATL.CComAutoDeleteCriticalSection*) ((nint)h + 4));
        return h;
    }

    internal static unsafe ATL.CComAutoDeleteCriticalSection*  dgg(ATL.CComAutoDeleteCriticalSection *h) {
        dha((ATL.CComSafeDeleteCriticalSection*) h);
        return h;
    }

    internal static unsafe uint  dgj(ATL.oj *h) {
        *(int*) ((nint)h + 8) = (*(int*) ((nint)h + 8) + 1);
        return (uint) (*(int*) ((nint)h + 8));
    }

    internal static unsafe uint  dgq(CWinApp *h) {
        return 5000u;
    }

    internal static unsafe void*  dgr(CWinApp *h) {
        return null;
    }

    internal static unsafe uint  dgs(CWinApp *h) {
        return 0u;
    }

    /// <summary>
    /// These six accessors each test one bit of the flags word at offset 172: dgt bit 32, down to
    /// dgy bit 1. Each returns the masked value, not 0 or 1.
    /// </summary>
    internal static unsafe int  dgt(CWinApp *h) {
        return *(int*) ((nint)h + 172) & 32;
    }

    internal static unsafe int  dgu(CWinApp *h) {
        return *(int*) ((nint)h + 172) & 16;
    }

    internal static unsafe int  dgv(CWinApp *h) {
        return *(int*) ((nint)h + 172) & 8;
    }

    internal static unsafe int  dgw(CWinApp *h) {
        return *(int*) ((nint)h + 172) & 4;
    }

    internal static unsafe int  dgx(CWinApp *h) {
        return *(int*) ((nint)h + 172) & 2;
    }

    internal static unsafe int  dgy(CWinApp *h) {
        return *(int*) ((nint)h + 172) & 1;
    }

    internal static unsafe void  dgz(CObject *h, CArchive *ar) { }

    /// <summary>
    /// Zeroes the 24-byte critical section and clears the initialized flag at offset 24. That flag
    /// decides whether dhe will delete the section.
    /// </summary>
    internal static unsafe ATL.CComSafeDeleteCriticalSection*  dha(ATL.CComSafeDeleteCriticalSection *h) {
        memset((void*) h, 0, 24u);
        *(sbyte*) ((nint)h + 24) = 0;
        return h;
    }

    /// <summary>
    /// Deletes the critical section only when dhh marked it initialized, and clears the flag first.
    /// A second call, or a call on a section that was never initialized, does nothing.
    /// </summary>
    internal static unsafe void  dhe(ATL.CComSafeDeleteCriticalSection *h) {
        if (*(byte*) ((nint)h + 24) != 0) {
            *(sbyte*) ((nint)h + 24) = 0;
            DeleteCriticalSection((_RTL_CRITICAL_SECTION*) h);
        }
    }

    internal static unsafe void  dhf(ATL.oh *h) {
        ATL.CComAutoDeleteCriticalSection *l = (ATL.CComAutoDeleteCriticalSection*) ((nint)h + 4);
        dhe((ATL.CComSafeDeleteCriticalSection*) l);
    }

    /// <summary>
    /// Initializes the section through did and sets the flag at offset 24 only on success, which
    /// allows the matching delete in dhe.
    /// </summary>
    internal static unsafe int  dhh(ATL.CComSafeDeleteCriticalSection *h) {
        int l = did((ATL.CComCriticalSection*) h);
        if (l >= 0) {
            *(sbyte*) ((nint)h + 24) = 1;
        }
        return l;
    }

    /// <summary>
    /// Compares all 16 bytes and returns 1 or 0.
    /// </summary>
    internal static unsafe int  IsEqualGUID(_GUID *rguid1, _GUID *rguid2) {
        return memcmp((void*) rguid1, (void*) rguid2, 16u) == 0 ? 1 : 0;
    }

    internal static unsafe void  dhn(ATL.ot *h) {
        dhm((ATL.os*) h);
    }

    internal static unsafe void  dhq(ATL.ox *h) {
        dhp((ATL.ow*) h);
    }

    /// <summary>
    /// Returns a pointer to the last '.' that comes after the last backslash, stepping by
    /// characters with CharNextA so double-byte characters are skipped whole. For "dir\file.txt" it
    /// points at ".txt". For "a.b\c" the backslash clears the match, and the result is the
    /// terminating nul.
    /// </summary>
    internal static unsafe sbyte*  dhr(sbyte *psz) {
        if (psz == null) {
            return null;
        }
        sbyte h;
        sbyte* l = null;
        h = *psz;
        while (h != 0) {
            int s = h;
            if (s != 46) {
                if (s == 92) {
                    l = null;
                }
            } else {
                l = psz;
            }
            psz = CharNextA(psz);
            h = *psz;
        }
        if (l != null) {
            return l;
        }
        return psz;
    }

    internal static unsafe void  dhs(sbyte *_S1, uint _S1max, sbyte *_S2) {
        AfxCrtErrorCheck(strcpy_s(_S1, _S1max, _S2));
    }

    /// <summary>
    /// Returns the character offset of the file-name part, which starts just after the last '\\',
    /// '/' or ':'. For "C:\dir\f.txt" the last separator is at index 6, so the result is 7. A null
    /// or empty string gives 0.
    /// </summary>
    internal static unsafe uint  dhu(char *lpszPathName) {
        if (lpszPathName == null) {
            return 0u;
        }
        ushort h;
        char* l, p;
        char* s = lpszPathName;
        p = lpszPathName;
        if (*(ushort*) lpszPathName != 0) {
            do {
                l = CharNextW(p);
                h = *(ushort*) p;
                if (h == 92 || h == 47 || h == 58) {
                    s = l;
                }
                p = l;
            } while (*(ushort*) l != 0);
        }
        return (uint)(int)(((nint)s - (nint)lpszPathName) >> 1);
    }

    internal static unsafe ATL._ATL_CATMAP_ENTRY*  dib() {
        return null;
    }

    /// <summary>
    /// Zeroes the 24 bytes from offset 12 and leaves the first 12 bytes for die to fill in.
    /// </summary>
    internal static unsafe ATL._ATL_MODULE70*  dic(ATL._ATL_MODULE70 *h) {
        memset((void*) ((nint)h + 12), 0, 24u);
        return h;
    }

    /// <summary>
    /// Creates the section with a spin count of 0 and returns 0 on success. On failure,
    /// GetLastError values that are zero or below are returned as they are, and positive codes
    /// become 0x80070000 OR the low 16 bits; for example, error 8 becomes 0x80070008.
    /// </summary>
    internal static unsafe int  did(ATL.CComCriticalSection *h) {
        uint l;
        int p = 0;
        if (InitializeCriticalSectionAndSpinCount((_RTL_CRITICAL_SECTION*) h, 0u) == 0) {
            l = GetLastError();
            uint s;
            if (((int)l) <= 0) {
                s = l;
            } else {
                s = l & 65535u | 2147942400u;
            }
            p = (int)s;
        }
        return p;
    }

    /// <summary>
    /// Registers h as the global module in ug before the lock is created. If the lock at offset 16
    /// cannot be initialized it sets awt and leaves the size field at 0. On success it records 36
    /// there. dix checks awt at process attach.
    /// </summary>
    internal static unsafe ATL.CAtlModule*  die(ATL.CAtlModule *h) {
        ATL.CAtlModule *l = (ATL.CAtlModule*) ((nint)h + 4);
        dic((ATL._ATL_MODULE70*) l);
        *(int*) l = 0;
        *(int*) ((nint)h + 12) = 0;
        *(int*) ((nint)h + 8) = 0;
        ug = h;
        *(int*) ((nint)h + 40) = 0;
        if (did((ATL.CComCriticalSection*) ((nint)h + 16)) < 0) {
            awt = true;
        } else {
            *(int*) l = 36;
        }
        return h;
    }

    internal static unsafe ATL.oq*  dif(ATL.oq *h) {
        die((ATL.CAtlModule*) h);
        return h;
    }

    internal static unsafe void  dig(ATL.oq *h) {
        div((ATL.CAtlModule*) h);
    }

    /// <summary>
    /// dij, dik and dil increment, decrement and read the lock count at offset 8. Only the first
    /// two are atomic.
    /// </summary>
    internal static unsafe int  dij(ATL.CAtlModule *h) {
        return System.Threading.Interlocked.Increment(ref *(int*) ((nint)h + 8));
    }

    internal static unsafe int  dik(ATL.CAtlModule *h) {
        return System.Threading.Interlocked.Decrement(ref *(int*) ((nint)h + 8));
    }

    internal static unsafe int  dil(ATL.CAtlModule *h) {
        return *(int*) ((nint)h + 8);
    }

    /// <summary>
    /// Both overloads are stubs that always return E_FAIL.
    /// </summary>
    internal static unsafe int  dio(ATL.CComModule *h, uint nResID, int bRegister, ATL._ATL_REGMAP_ENTRY *pMapEntries) {
        return -2147467259;
    }

    internal static unsafe int  dio(ATL.CComModule *h, sbyte *lpszRes, int bRegister, ATL._ATL_REGMAP_ENTRY *pMapEntries) {
        return -2147467259;
    }

    internal static unsafe int  dis(ATL.CComModule *h, sbyte *lpszRes, int bRegister, ATL._ATL_REGMAP_ENTRY *pMapEntries) {
        return dir((ATL.CAtlModule*) h, (sbyte*) lpszRes, bRegister, pMapEntries);
    }

    /// <summary>
    /// On process attach (reason 1) it returns FALSE when module setup already failed in die or
    /// when dit fails; in the dit case diw runs first to undo partial setup. On process detach
    /// (reason 0) it runs diw. Every other case returns TRUE.
    /// </summary>
    internal static unsafe int  dix(ATL.CComModule *h, HINSTANCE__ *hInstance, uint dwReason, void *__unnamed002, ATL._ATL_OBJMAP_ENTRY30 *pObjMap, _GUID *pLibID) {
        if (dwReason == 1u) {
            if (awt) {
                return 0;
            }
            if (dit(h, pObjMap, hInstance, pLibID) < 0) {
                diw(h);
                return 0;
            }
        } else {
            if (dwReason == 0u) {
                diw(h);
            }
        }
        return 1;
    }

    internal static unsafe ATL.CExpansionVector*  diz(ATL.CExpansionVector *h) {
        *(int*) h = 0;
        *(int*) ((nint)h + 4) = 0;
        *(int*) ((nint)h + 8) = 0;
        return h;
    }

    /// <summary>
    /// Fixed stub behaviour: dispatch lookup returns E_NOTIMPL, and the two reference-count calls
    /// return the constants 1 and 0 without keeping any count.
    /// </summary>
    internal static unsafe int  djb(ATL.CRegObject *h, _GUID *l, void **p) {
        return -2147467263;
    }

    internal static unsafe uint  djc(ATL.CRegObject *h) {
        return 1u;
    }

    internal static unsafe uint  djd(ATL.CRegObject *h) {
        return 0u;
    }

    internal static unsafe void  djf(ATL.nq *h) {
        dji((ATL.nq*) h);
    }

    /// <summary>
    /// Returns the address of key slot nIndex when 0 &lt;= nIndex &lt; count. For any other index
    /// it raises a structured exception and does not return normally.
    /// </summary>
    internal static unsafe sbyte**  djh(ATL.nq *h, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*) ((nint)h + 8)) {
            return (sbyte**) (nIndex * 4 + *(int*) h);
        }
        RaiseException(3221225612u, 1u, 0u, 0);
        return null;
    }

    /// <summary>
    /// Frees the key array and the value array separately, zeroing each pointer, and then resets
    /// the count. The strings the arrays point to are not released; djj does that.
    /// </summary>
    internal static unsafe void  dji(ATL.nq *h) {
        uint l;
        uint p = (uint)(*(int*) h);
        if (p != 0u) {
            free(p);
            *(int*) h = 0;
        }
        l = (uint)(*(int*) ((nint)h + 4));
        if (l != 0u) {
            free(l);
            *(int*) ((nint)h + 4) = 0;
        }
        *(int*) ((nint)h + 8) = 0;
    }

    /// <summary>
    /// Releases every key and value string through dry before dji frees the two arrays themselves.
    /// It always returns 0.
    /// </summary>
    internal static unsafe int  djj(ATL.CExpansionVector *h) {
        int l = 0;
        if (0 < *(int*) ((nint)h + 8)) {
            do {
                dry(*(int*) djh((ATL.nq*) h, l));
                dry(*(int*) dkg((ATL.nq*) h, l));
                l = (l + 1);
            } while (l < *(int*) ((nint)h + 8));
        }
        dji((ATL.nq*) h);
        return 0;
    }

    internal static unsafe int  djk(ATL.CRegObject *h) {
        return djj((ATL.CExpansionVector*) ((nint)h + 4));
    }

    /// <summary>
    /// Copies lp while doubling every single quote, and reserves one character for the nul. The
    /// counter h counts written characters, so the added quote is written only if room remains.
    /// With enough room, "it's" becomes "it''s". A zero size writes nothing at all.
    /// </summary>
    internal static unsafe void  djm(char *lpDest, uint destSizeInChars, char *lp) {
        if (destSizeInChars != 0u) {
            uint h = 0u;
            if (0u < (destSizeInChars - 1u)) {
                do {
                    ushort l = *(ushort*) lp;
                    if (l == 0) {
                        break;
                    }
                    *(ushort*) lpDest = l;
                    lpDest = (char*) ((nint)lpDest + 2);
                    if (*(ushort*) lp == 39) {
                        h = (h + 1u);
                        if (h < (destSizeInChars - 1u)) {
                            *(short*) lpDest = 39;
                            lpDest = (char*) ((nint)lpDest + 2);
                        }
                    }
                    lp = (char*) ((nint)lp + 2);
                    h = (h + 1u);
                } while (h < (destSizeInChars - 1u));
            }
            *(short*) lpDest = 0;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool  ocscpy_s(char *dest, uint maxSize, char *src) {
        int h = lstrlenW(src);
        return (byte)(0 == memcpy_s((void*) dest, (uint)(maxSize << 1), (void*) src, (uint)(h * 2 + 2)) ? 1 : 0) != 0;
    }

    internal static unsafe void  djn(ATL.nu *h) {
        dry(*(int*) h);
        *(int*) h = 0;
    }

    internal static unsafe void  djo(ATL.nv *h) {
        dry(*(int*) h);
        *(int*) h = 0;
    }

    internal static unsafe void  djp(void *h, sbyte **l) { }

    internal static unsafe void  djq(void *h, char **l) { }

    /// <summary>
    /// Writes the key pointer into the slot at nIndex of the key array and the value pointer into
    /// the slot at nIndex of the value array. The finally blocks call the empty djp and djq only if
    /// a store does not complete.
    /// </summary>
    internal static unsafe void  djr(ATL.nq *h, int nIndex, sbyte **key, char **val) {
        ATL.nq.ns* l;
        ATL.nq.nr* p;
        int s = nIndex * 4;
        p = (ATL.nq.nr*) (s + *(int*) h);
        bool keyStored = false;
        try
        {
            if (p != null) {
                *(int*) p = *(int*) key;
            }
            keyStored = true;
        }
        finally
        {
            if (!keyStored) {
                djp((void*) p, (sbyte**) (*(int*) h + nIndex * 4));
            }
        }
        l = (ATL.nq.ns*) (*(int*) ((nint)h + 4) + s);
        bool valueStored = false;
        try
        {
            if (l != null) {
                *(int*) l = *(int*) val;
            }
            valueStored = true;
        }
        finally
        {
            if (!valueStored) {
                djq((void*) l, (char**) (*(int*) ((nint)h + 4) + nIndex * 4));
            }
        }
    }

    /// <summary>
    /// Grows both arrays by one slot with _recalloc and appends the pair at index count. The count
    /// goes up only after both arrays have grown. If the second growth fails, it returns 0 while
    /// the key array has already been enlarged.
    /// </summary>
    internal static unsafe int  djs(ATL.nq *h, sbyte **key, char **val) {
        sbyte** l = (sbyte**) _recalloc(*(int*) h, (uint)(*(int*) ((nint)h + 8) + 1), 4u);
        if (l == null) {
            return 0;
        }
        *(int*) h = (int) l;
        char** p = (char**) _recalloc(*(int*) ((nint)h + 4), (uint)(*(int*) ((nint)h + 8) + 1), 4u);
        if (p == null) {
            return 0;
        }
        *(int*) ((nint)h + 4) = (int) p;
        djr((ATL.nq*) h, *(int*) ((nint)h + 8), (sbyte**) key, (char**) val);
        *(int*) ((nint)h + 8) = (*(int*) ((nint)h + 8) + 1);
        return 1;
    }

    internal static unsafe void  djw(ATL.nw *h) {
        free(*(int*) h);
    }

    internal static unsafe void  djx(ATL.nw *h) {
        // Frees the buffer only when it is not the inline storage at offset 4 that dka hands out
        // for small requests; dkw and dld make the same check.
        if (!(*(int*) h == (nint)h + 4)) {
            djw((ATL.nw*) h);
        }
    }

    /// <summary>
    /// Applies the same Win32-to-HRESULT mapping as did to the current GetLastError value.
    /// </summary>
    internal static int  djy() {
        uint h = GetLastError();
        uint l;
        if (((int)h) <= 0) {
            l = h;
        } else {
            l = h & 65535u | 2147942400u;
        }
        return (int)l;
    }

    internal static unsafe void  djz(ATL.nw *h, uint nBytes) {
        sbyte* l = (sbyte*) malloc(nBytes);
        if (l == null) {
            bpa(-2147024882);
        }
        *(int*) h = (int) l;
    }

    /// <summary>
    /// Requests of up to 1024 bytes use the inline storage at offset 4. Larger ones are allocated
    /// on the heap through djz, which raises E_OUTOFMEMORY on failure. dky and dlf use a 256-byte
    /// limit instead.
    /// </summary>
    internal static unsafe sbyte*  dka(ATL.nw *h, uint nBytes) {
        if (nBytes > 1024u) {
            djz((ATL.nw*) h, nBytes);
        } else {
            *(int*) h = (int)((nint)h + 4);
        }
        return (sbyte*) *(int*) h;
    }

    internal static unsafe sbyte*  dkb(ATL.nw *h, uint nElements) {
        return dka((ATL.nw*) h, dlh(nElements, 1u));
    }

    /// <summary>
    /// Any requested size under 100 is replaced by 1000; for example, 50 becomes 1000 and 150 stays
    /// 150. Position 0 and the capacity go to offsets 0 and 4, the buffer goes to offset 8, and the
    /// buffer starts as an empty string when the allocation succeeded.
    /// </summary>
    internal static unsafe ATL.CRegParser.CParseBuffer*  dkd(ATL.CRegParser.CParseBuffer *h, int nInitial) {
        if (nInitial < 100) {
            nInitial = 1000;
        }
        *(int*) h = 0;
        *(int*) ((nint)h + 4) = nInitial;
        void* l = dkc((uint)nInitial, 1u);
        *(int*) ((nint)h + 8) = (int) l;
        if (l != null) {
            *(sbyte*) l = 0;
        }
        return h;
    }

    internal static unsafe void  dke(ATL.CRegParser.CParseBuffer *h) {
        CoTaskMemFree(*(int*) ((nint)h + 8));
    }

    internal static unsafe sbyte*  _tcsstr(sbyte *_S, sbyte *_P) {
        return (sbyte*) _mbsstr((byte*) _S, (byte*) _P);
    }

    internal static unsafe char**  dkg(ATL.nq *h, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*) ((nint)h + 8)) {
            return (char**) (nIndex * 4 + *(int*) ((nint)h + 4));
        }
        RaiseException(3221225612u, 1u, 0u, 0);
        return null;
    }

    /// <summary>
    /// Looks up the key's index with dkf and returns the value stored at that index, or null when
    /// dkf reports -1.
    /// </summary>
    internal static unsafe char*  dkh(ATL.nq *h, sbyte **key) {
        int l = dkf((ATL.nq*) h, key);
        if (l == -1) {
            return null;
        }
        return (char*) *(int*) dkg((ATL.nq*) h, l);
    }

    /// <summary>
    /// Multiplies in 64 bits so overflow can be seen: 70000 × 70000 = 4,900,000,000 is above
    /// 4294967295, so the call returns an error and leaves piResult untouched. dlg is identical.
    /// </summary>
    internal static unsafe int  dkk(uint *piResult, uint iLeft, uint iRight) {
        ulong h = (ulong)iLeft * (ulong)iRight;
        if (h > 4294967295ul) {
            return -2147024362;
        }
        *piResult = (uint)h;
        return 0;
    }

    /// <summary>
    /// Measures the current character with CharNextA, which is 1 or 2 bytes for DBCS text, and
    /// appends that many bytes through dkm.
    /// </summary>
    internal static unsafe int  dkn(ATL.CRegParser.CParseBuffer *h, sbyte *pch) {
        int l = ((int)((nint)CharNextA(pch) - (nint)pch));
        return dkm((ATL.CRegParser.CParseBuffer*) h, pch, (int)l);
    }

    /// <summary>
    /// Finds the first occurrence of ch, stepping by characters with CharNextA so the trail byte of
    /// a double-byte character is never matched. It returns null when ch is not found or the string
    /// is null.
    /// </summary>
    internal static unsafe sbyte*  dkq(sbyte *lpsz, sbyte ch) {
        sbyte h;
        sbyte* l = null;
        sbyte* p;
        p = (sbyte*) lpsz;
        if (p == null) {
            return null;
        }
        h = *p;
        while (h != 0) {
            if (h == ch) {
                l = p;
                break;
            }
            p = CharNextA(p);
            h = *p;
        }
        return l;
    }

    /// <summary>
    /// A null value returns 13 without touching the registry. The byte count includes the
    /// terminator.
    /// </summary>
    internal static unsafe int  dku(ATL.CRegKey *h, sbyte *pszValueName, sbyte *pszValue, uint dwType) {
        if (pszValue == null) {
            return 13;
        }
        return RegSetValueExA(*(int*) h, pszValueName, 0u, dwType, (byte*) pszValue, (uint)(lstrlenA(pszValue) + 1));
    }

    internal static unsafe void  dkv(ATL.oa *h) {
        free(*(int*) h);
    }

    internal static unsafe void  dkw(ATL.oa *h) {
        if (!(*(int*) h == (nint)h + 4)) {
            dkv((ATL.oa*) h);
        }
    }

    internal static unsafe void  dkx(ATL.oa *h, uint nBytes) {
        sbyte* l = (sbyte*) malloc(nBytes);
        if (l == null) {
            bpa(-2147024882);
        }
        *(int*) h = (int) l;
    }

    internal static unsafe sbyte*  dky(ATL.oa *h, uint nBytes) {
        if (nBytes > 256u) {
            dkx((ATL.oa*) h, nBytes);
        } else {
            *(int*) h = (int)((nint)h + 4);
        }
        return (sbyte*) *(int*) h;
    }

    internal static unsafe sbyte*  dkz(ATL.oa *h, uint nElements) {
        return dky((ATL.oa*) h, dlh(nElements, 1u));
    }

    /// <summary>
    /// Adds up the lengths of consecutive strings, each counted with its nul, until an empty string
    /// (length 1) closes the list. For "a\0bc\0\0" that is 2 + 3 + 1 = 6. The value is then written
    /// as type 7 (REG_MULTI_SZ).
    /// </summary>
    internal static unsafe int  dla(ATL.CRegKey *h, sbyte *pszValueName, sbyte *pszValue) {
        if (pszValue == null) {
            return 13;
        }
        uint l;
        sbyte* p;
        uint s = 0u;
        p = (sbyte*) pszValue;
        do {
            l = (uint)(lstrlenA(p) + 1);
            p = (sbyte*) ((int)l + (nint)p);
            s = (l + s);
        } while (l != 1u);
        return RegSetValueExA(*(int*) h, pszValueName, 0u, 7u, (byte*) pszValue, s);
    }

    internal static unsafe void  dlc(ATL.ob *h) {
        free(*(int*) h);
    }

    internal static unsafe void  dld(ATL.ob *h) {
        if (!(*(int*) h == (nint)h + 4)) {
            dlc((ATL.ob*) h);
        }
    }

    internal static unsafe void  dle(ATL.ob *h, uint nBytes) {
        byte* l = (byte*) malloc(nBytes);
        if (l == null) {
            bpa(-2147024882);
        }
        *(int*) h = (int) l;
    }

    internal static unsafe byte*  dlf(ATL.ob *h, uint nBytes) {
        if (nBytes > 256u) {
            dle((ATL.ob*) h, nBytes);
        } else {
            *(int*) h = (int)((nint)h + 4);
        }
        return (byte*) *(int*) h;
    }

    internal static unsafe int  dlg(uint *piResult, uint iLeft, uint iRight) {
        ulong h = (ulong)iLeft * (ulong)iRight;
        if (h > 4294967295ul) {
            return -2147024362;
        }
        *piResult = (uint)h;
        return 0;
    }

    internal static unsafe byte*  dli(ATL.ob *h, uint nElements) {
        return dlf((ATL.ob*) h, dlh(nElements, 1u));
    }

    /// <summary>
    /// Converts one hex digit to its value: '7' gives 7, 'F' and 'f' give 15. Any non-hex character
    /// gives 0, the same as '0', so callers cannot tell the two apart from the result.
    /// </summary>
    internal static byte  dlj(sbyte ch) {
        int h = ch;
        if (h >= 48 && h <= 57) {
            return (byte) (ch - 48);
        }
        if (h >= 65 && h <= 70) {
            return (byte) (ch - 55);
        }
        if (h >= 97 && h <= 102) {
            return (byte) (ch - 87);
        }
        return 0;
    }

    internal static unsafe int  dll(sbyte *_Dest, uint _SizeInChars, sbyte *_Source, uint _Count) {
        return AfxCrtErrorCheck(_mbsnbcpy_s((byte*) _Dest, _SizeInChars, (byte*) _Source, _Count));
    }

    /// <summary>
    /// Closes the handle only when it is non-zero and then clears it. The field at offset 4 is
    /// cleared in every case, and the close result is returned, or 0 when there was nothing to
    /// close.
    /// </summary>
    internal static unsafe int  dls(ATL.CRegKey *h) {
        int p = 0;
        uint l = (uint)(*(int*) h);
        if (l != 0u) {
            p = RegCloseKey(l);
            *(int*) h = 0;
        }
        *(int*) ((nint)h + 4) = 0;
        return p;
    }

    internal static unsafe void  dlt(ATL.CRegKey *h) {
        dls((ATL.CRegKey*) h);
    }

    /// <summary>
    /// When the field at offset 8 is set, the delete goes through dlu with that value. Otherwise it
    /// calls RegDeleteKeyA directly.
    /// </summary>
    internal static unsafe int  dlv(ATL.CRegKey *h, sbyte *lpszSubKey) {
        uint l = (uint)(*(int*) ((nint)h + 8));
        if (l != 0u) {
            return dlu(l, *(int*) h, lpszSubKey);
        }
        return RegDeleteKeyA(*(int*) h, lpszSubKey);
    }

    /// <summary>
    /// Hands the raw handle to the caller without closing it and zeroes all three fields, so dls
    /// later does not close the handle a second time.
    /// </summary>
    internal static unsafe HKEY__*  dlw(ATL.CRegKey *h) {
        int l = *(int*) h;
        *(int*) h = 0;
        *(int*) ((nint)h + 4) = 0;
        *(int*) ((nint)h + 8) = 0;
        return (HKEY__*) l;
    }

    internal static int  dlx(uint nError) {
        uint h;
        if (((int)nError) <= 0) {
            h = nError;
        } else {
            h = nError & 65535u | 2147942400u;
        }
        return (int)h;
    }

    /// <summary>
    /// Returns 1 for tab, line feed, carriage return and space; character 11 and 12 fail the second
    /// test. Every other character returns 0.
    /// </summary>
    internal static unsafe int  dmb(ATL.CRegParser *h, sbyte ch) {
        int l = ch;
        if (l >= 9) {
            if ((l <= 10 || (l == 13 || l == 32))) {
                return 1;
            }
        }
        return 0;
    }

    internal static unsafe int  dis(ATL.CComModule *h, uint nResID, int bRegister, ATL._ATL_REGMAP_ENTRY *pMapEntries) {
        return dir((ATL.CAtlModule*) h, nResID, bRegister, pMapEntries);
    }

    /// <summary>
    /// Registers dno to run at process exit.
    /// </summary>
    internal static unsafe void  dnn() {
        _atexit_m((delegate*<void>) &dno);
    }

    /// <summary>
    /// The collection destructors form a chain: each specific collection calls dnt (static) or dnv
    /// (dynamic), and both end in dvn on the base object.
    /// </summary>
    internal static unsafe void  dnr(CdbCollection *h) {
        dvn((CdbOleObject*) h);
    }

    internal static unsafe void  dnt(CdbStaticCollection *h) {
        dvn((CdbOleObject*) h);
    }

    internal static unsafe void  dnv(CdbDynamicCollection *h) {
        dvn((CdbOleObject*) h);
    }

    internal static unsafe void  dnx(CdbErrors *h) {
        dnt((CdbStaticCollection*) h);
    }

    internal static unsafe void  dnz(CdbDatabases *h) {
        dnt((CdbStaticCollection*) h);
    }

    internal static unsafe void  dob(CdbRecordsets *h) {
        dnt((CdbStaticCollection*) h);
    }

    internal static unsafe void  dod(CdbParameters *h) {
        dnt((CdbStaticCollection*) h);
    }

    internal static unsafe void  dof(CdbDocuments *h) {
        dnt((CdbStaticCollection*) h);
    }

    internal static unsafe void  doh(CdbContainers *h) {
        dnt((CdbStaticCollection*) h);
    }

    internal static unsafe void  doj(CdbProperties *h) {
        dnv((CdbDynamicCollection*) h);
    }

    internal static unsafe void  dol(CdbFields *h) {
        dnv((CdbDynamicCollection*) h);
    }

    internal static unsafe void  don(CdbQueryDefs *h) {
        dnv((CdbDynamicCollection*) h);
    }
}
