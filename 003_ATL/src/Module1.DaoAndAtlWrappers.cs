/*
 * Thin wrappers over native dialog, control, COM and runtime objects, each taking the object as a
 * raw @this pointer and reading fields either by name or at fixed byte offsets. The progress bar,
 * animation and menu wrappers forward to SendMessageA or Win32 menu calls on the stored window or
 * menu handle, packing two 16-bit values into one argument where the message needs it. The BSTR,
 * VARIANT, handle and registry-key helpers copy or move ownership, clear the source on a move, and
 * pass failure codes to ofa or _com_issue_error. Most Cdb collection wrappers come in threes that
 * release, assign, or release and optionally free the shared CdbOleObject base through aetn and
 * aeto. The remaining helpers manage a small-buffer string, managed GCHandle copies and a sort
 * comparator whose order depends on the static flags ljm and ljn.
 */
using ATL;
using basewin;
using Charting;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;

unsafe partial class Module1
{
	/// <summary>
	/// Sets up three child windows embedded in the dialog at byte offsets 152, 268 and 384, then
	/// calls zyw last, so zyw sees the controls already configured; moving a field changes these
	/// offsets.
	/// </summary>
	internal static void InitSniffDialogControls(GSniffDialog* @this)
	{
		// The window at offset 152 only gets adib with 0, while the other two also get aczp before
		// adib.
		adib((WindowBase*)((int)(@this) + 152), 0u);
		GSniffDialog* tr0 = (GSniffDialog*)((int)(@this) + 268);
		aczp((WindowBase*)tr0, 5u);
		adib((WindowBase*)tr0, 1u);
		GSniffDialog* tr1 = (GSniffDialog*)((int)(@this) + 384);
		aczp((WindowBase*)tr1, 0u);
		adib((WindowBase*)tr1, 0u);
		zyw(@this);
	}
	/// <summary>
	/// Notification handler that reacts only when bit 8192 differs between the two state words at
	/// offsets 20 and 24 of the notification block, and then updates the command object whose
	/// pointer sits at offset 40.
	/// </summary>
	internal static void HandleListStateChanged(GSniffDialog* @this, tagNMHDR* pNMHDR, int* pResult)
	{
		// tr0 holds the bit from offset 20 and tr2 the bit from offset 24; tr1 and tr8 are their
		// inverted forms.
		int tr0 = (*((int*)((int)(pNMHDR) + 20)) & 8192);
		int tr1 = 0;
		if ((tr0 == 0))
		{
			tr1 = 1;
		}
		else
		{
			tr1 = 0;
		}
		int tr2 = (*((int*)((int)(pNMHDR) + 24)) & 8192);
		int tr3 = 0;
		if ((tr2 != 0))
		{
			tr3 = 1;
		}
		else
		{
			tr3 = 0;
		}
		byte tr4 = (byte)((tr1 != 0) ? 1u : 0u);
		int tr5 = 0;
		// tr6 is the case where the bit is set at offset 24 but clear at offset 20.
		if (((tr3 != 0) && (tr4 != 0)))
		{
			tr5 = 1;
		}
		else
		{
			tr5 = 0;
		}
		byte tr6 = (byte)((tr5 != 0) ? 1u : 0u);
		int tr7 = 0;
		if ((tr2 == 0))
		{
			tr7 = 1;
		}
		else
		{
			tr7 = 0;
		}
		byte tr8 = (byte)((tr7 != 0) ? 1u : 0u);
		int tr9 = 0;
		// tr10 is the opposite case, set at offset 20 but clear at offset 24; if both words agree,
		// nothing is changed.
		if (((tr0 != 0) && (tr8 != 0)))
		{
			tr9 = 1;
		}
		else
		{
			tr9 = 0;
		}
		byte tr10 = (byte)((tr9 != 0) ? 1u : 0u);
		if (((tr6 != 0) || (tr10 != 0)))
		{
			// Example: bit clear at offset 20 and set at offset 24 gives tr6 = 1, and the command
			// is passed true, since tr0 is 0.
			int tr11 = *((int*)((int)(pNMHDR) + 40));
			SetUserDisabled((GCommand*)tr11, (tr0 == 0));
		}
		// The result is always 0, whether or not the command was touched.
		pResult[0] = 0;
	}
	internal static void MapDialogUnits(CDialog* @this, tagRECT* lpRect)
	{
		MapDialogRect(@this->m_hWnd, lpRect);
	}
	internal static int GetProgressPosition(CProgressCtrl* @this)
	{
		// Returns whatever the control answers for the message, with no range checking.
		return SendMessageA(@this->m_hWnd, 1032u, (uint)0, (int)0); //PBM_GETPOS = 1032;
	}
	internal static int PlayAnimation(CAnimateCtrl* @this, uint nFrom, uint nTo, uint nRep)
	{
		// Packs both frames into one int, with nTo in the high word and nFrom in the low word;
		// nFrom = 2 and nTo = 5 give 0x00050002. Frames above 65535 lose their upper bits.
		return SendMessageA(@this->m_hWnd, 1125u, nRep, (((ushort)nTo << 16) | (ushort)nFrom));
	}
	internal static int PlayAnimationFrame(CAnimateCtrl* @this, uint nTo)
	{
		// Passes the same masked frame as both start and end with a repeat count of 1, so a single
		// frame is shown once.
		return PlayAnimation(@this, (nTo & 65535), (nTo & 65535), (uint)1);
	}
	internal static int StopAnimation(CAnimateCtrl* @this)
	{
		return SendMessageA(@this->m_hWnd, 1126u, (uint)0, (int)0);
	}
	internal static AFX_MSGMAP* GetSplashMessageMap(GSplashWnd* @this)
	{
		return zzi();
	}
	/// <summary>
	/// Converts the bitmap to an HBITMAP written through hbmReturn, using the first four bytes of
	/// colorBackground as the packed background value.
	/// </summary>
	internal static Gdiplus.Status CreateHBitmapFromBitmap(Gdiplus.Bitmap* @this, Gdiplus.Color* colorBackground, HBITMAP__** hbmReturn)
	{
		uint tr0 = (uint)(*((int*)(colorBackground)));
		Gdiplus.Status tr1 = GdipCreateHBITMAPFromBitmap(@this->nativeImage, hbmReturn, tr0);
		// Only a failing status is stored in lastResult, so a success leaves an earlier error
		// there.
		if (((int)tr1) != 0)
		{
			@this->lastResult = tr1;
			return tr1;
		}
		else
		{
			return (Gdiplus.Status)0;
		}
	}
	internal static void SetStatusBarRange(GStatusBar* @this, int lower, int upper)
	{
		// Packs upper into the high word and lower into the low word; lower = 0 and upper = 200
		// give 200 << 16 = 13107200. Bounds outside 0 to 65535 are truncated to 16 bits.
		SendMessageA(@this->progress.m_hWnd, 1025u, (uint)0, ((upper & 65535) << 16) | (lower & 65535)); //PBM_SETRANGE = 1025;
	}
	internal static int SetStatusBarStep(GStatusBar* @this, int step)
	{
		return SendMessageA(@this->progress.m_hWnd, 1028u, (uint)step, 0); //PBM_SETSTEP = 1028;
	}
	internal static int StepStatusBar(GStatusBar* @this)
	{
		// Sends to the embedded progress control the same message that StepProgress sends to a
		// CProgressCtrl.
		return SendMessageA(@this->progress.m_hWnd, 1029u, (uint)0, 0);
	}
	internal static int SetStatusBarPosition(GStatusBar* @this, int nPos)
	{
		return SendMessageA(@this->progress.m_hWnd, 1026u, (uint)nPos, 0);
	}
	internal static AFX_MSGMAP* GetStatusBarMessageMap(GStatusBar* @this)
	{
		return aaac();
	}
	internal static int StepProgress(CProgressCtrl* @this)
	{
		return SendMessageA(@this->m_hWnd, 1029u, (uint)0, 0);
	}
	internal static int SetProgressStep(CProgressCtrl* @this, int nStep)
	{
		// Uses the same message number as SetStatusBarStep, sent to a standalone progress control.
		return SendMessageA(@this->m_hWnd, 1028u, (uint)nStep, 0);
	}
	internal static void ApplyEnabledFlag(GStatusBarUI* @this, int bOn)
	{
	}
	internal static void SetCheckState(GStatusBarUI* @this, int nCheck)
	{
	}
	internal static void SetVisibleFlag(GStatusBarUI* @this, int bOn)
	{
	}
	internal static void SetStatusText(GStatusBarUI* @this, sbyte* lpszText)
	{
		// Copies the text into the string buffer at offset 40 through adae; the three flag setters
		// above do nothing.
		adae((NativeStringBuffer*)((int)(@this) + 40), lpszText);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool CanUpdate(GStatusBarUpdate* @this)
	{
		return true;
	}
	internal static void SetStatusMessage(GStatusBarUpdate* @this, NativeStringBuffer* StatusMessage) {
		// Converts the message to a plain character pointer through acyw before handing it to adcx
		// with the status bar.
		adcx(@this->pStatus, acyw((ConstStringBuffer*)StatusMessage));
	}
	/// <summary>
	/// Sets up the range only while Limit is 0, so later calls are ignored until ResetProgress
	/// clears Limit. Passing a Limit of 0 leaves the field at 0, and the next call sets up the
	/// range again.
	/// </summary>
	internal static void InitProgressRange(GStatusBarUpdate* @this, int Limit)
	{
		uint tr0 = (uint)@this->pStatus;
		uint tr1 = (uint)Limit;
		if ((@this->Limit == 0))
		{
			// zzv runs before the range is set, and the range always starts at 0.
			zzv((GStatusBar*)tr0, 150);
			SetStatusBarRange((GStatusBar*)tr0, 0, (int)tr1);
			@this->Limit = Limit;
		}
	}
	internal static void ResetProgress(GStatusBarUpdate* @this)
	{
		*((int*)((int)(@this) + 12)) = 0;
		@this->Limit = 0;
		uint tr0 = (uint)@this->pStatus;
		zzw((GStatusBar*)tr0);
	}
	internal static char* wmemmove(char* _S1, char* _S2, uint _N) {
		// _N counts two-byte chars, so 10 chars move 20 bytes; memmove allows the ranges to
		// overlap.
		return (char*)memmove(_S1, _S2, (uint)(_N * 2));
	}
	internal static int ReleaseCriticalSection(ATL.CComCriticalSection* @this)
	{
		DeleteCriticalSection(&@this->m_sec);
		return 0;
	}
	/// <summary>
	/// Copies by byte length rather than up to the first null, so a BSTR with embedded nulls
	/// survives intact; a null source gives a null copy.
	/// </summary>
	internal static ATL.CComBSTR* AssignBstr(ATL.CComBSTR* @this, ATL.CComBSTR* src)
	{
		char* tr0 = null;
		uint tr1 = (uint)src->m_str;
		if (((tr1 == 0u))) {
			tr0 = null;
		}
		else if ((tr1 != 0u)) {
			tr0 = SysAllocStringByteLen((void*)src->m_str, SysStringByteLen((void*)tr1));
		}
		else {
			tr0 = SysAllocStringByteLen(null, 0u);
		}
		@this->m_str = tr0;
		// A null result from a non-null source means the allocation failed, and ofa is called with
		// a fixed error code.
		if ((((src->m_str != null) && (tr0 == null)))) {
			ofa(-2147024882);
		}
		return @this;
	}
	/// <summary>
	/// Returns a new allocation, or null for a null source, built the same way as in AssignBstr;
	/// the caller owns it.
	/// </summary>
	internal static char* DuplicateBstr(ATL.CComBSTR* @this)
	{
		uint tr0 = (uint)@this->m_str;
		if (((tr0 == 0u))) {
			return null;
		}
		else if ((tr0 != 0u)) {
			return SysAllocStringByteLen((void*)@this->m_str, SysStringByteLen((void*)tr0));
		}
		return SysAllocStringByteLen(null, 0u);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsBstrEmpty(ATL.CComBSTR* @this)
	{
		byte tr0 = (byte)(((@this->m_str == null)) ? 1u : 0u);
		return (tr0 != 0);
	}
	/// <summary>
	/// Zeroing the type field first leaves the destination as an empty variant, so VariantCopy,
	/// which clears its destination before copying, never acts on stale memory.
	/// </summary>
	internal static ATL.CComVariant* AssignVariant(ATL.CComVariant* @this, ATL.CComVariant* varSrc)
	{
		*((short*)(@this)) = 0;
		int tr0 = VariantCopy(((tagVARIANT*)(@this)), ((tagVARIANT*)(varSrc)));
		// On failure the variant is turned into an error variant with type 10 and the code at
		// offset 8, and the code is then raised through ofa.
		if (((tr0 < 0))) {
			*((short*)(@this)) = 10;
			*((int*)((int)(@this) + 8)) = tr0;
			ofa(tr0);
		}
		return @this;
	}
	internal static int CopyVariant(ATL.CComVariant* @this, tagVARIANT* pSrc)
	{
		return VariantCopy(((tagVARIANT*)(@this)), pSrc);
	}
	internal static void SetVariant(ATL.CComVariant* @this, tagVARIANT* pSrc)
	{
		int tr0 = VariantCopy(((tagVARIANT*)(@this)), pSrc);
		if ((tr0 < 0))
		{
			*((short*)(@this)) = 10;
			*((int*)((int)(@this) + 8)) = tr0;
			ofa(tr0);
		}
	}
	internal static ATL.CFileTimeSpan* AssignTimeSpan(ATL.CFileTimeSpan* @this, ATL.CFileTimeSpan* span)
	{
		*((long*)(@this)) = (*((long*)(span)));
		return @this;
	}
	internal static int _AfxInitManaged()
	{
		return 0;
	}
	internal static CArchive* AssignArchive(CArchive* @this, CArchive* arSrc)
	{
		// Only acyy is called on the string buffer at offset 20, and the arSrc argument is not
		// read.
		acyy((NativeStringBuffer*)((int)(@this) + 20));
		return @this;
	}
	internal static CDumpContext* AssignDumpContext(CDumpContext* @this, CDumpContext* dcSrc)
	{
		return @this;
	}
	internal static ATL.CHandle* MoveHandle(ATL.CHandle* @this, ATL.CHandle* h)
	{
		void* tr0 = h->m_h;
		h->m_h = null;
		@this->m_h = tr0;
		return @this;
	}
	internal static void AttachHandle(ATL.CHandle* @this, void* h)
	{
		@this->m_h = h;
	}
	/// <summary>
	/// Hands the handle to the caller and nulls the field, so this wrapper no longer owns it.
	/// </summary>
	internal static void* DetachHandle(ATL.CHandle* @this)
	{
		void* tr0 = @this->m_h;
		@this->m_h = null;
		return tr0;
	}
	internal static ATL.CAtlReleaseManagedClassFactories* ReleaseManagedFactories(ATL.CAtlReleaseManagedClassFactories* @this)
	{
		return @this;
	}
	internal static void RegisterExitHandler()
	{
		// Registers aacu to run at process exit through _atexit_m.
		delegate*<void> tr0 = (delegate*<void>)(&aacu);
		_atexit_m(tr0);
		return;
	}
	/// <summary>
	/// Moves the key handle as MoveHandle does, and also zeroes the two ints at offsets 4 and 8 on
	/// both the source and the destination.
	/// </summary>
	internal static ATL.CRegKey* MoveRegKey(ATL.CRegKey* @this, ATL.CRegKey* key)
	{
		HKEY__* tr0 = key->m_hKey;
		key->m_hKey = null;
		*((int*)((int)(key) + 4)) = 0;
		*((int*)((int)(key) + 8)) = 0;
		@this->m_hKey = tr0;
		*((int*)((int)(@this) + 4)) = 0;
		*((int*)((int)(@this) + 8)) = 0;
		return @this;
	}
	internal static HKEY__* DetachRegKey(ATL.CRegKey* @this)
	{
		HKEY__* tr0 = @this->m_hKey;
		@this->m_hKey = null;
		*((int*)((int)(@this) + 4)) = 0;
		*((int*)((int)(@this) + 8)) = 0;
		return tr0;
	}
	/// <summary>
	/// Takes the key without releasing any key held before, and resets the ints at offsets 4 and 8.
	/// </summary>
	internal static void AttachRegKey(ATL.CRegKey* @this, HKEY__* hKey)
	{
		@this->m_hKey = hKey;
		*((int*)((int)(@this) + 4)) = 0;
		*((int*)((int)(@this) + 8)) = 0;
	}
	internal static _variant_t* CopyVariantT(_variant_t* @this, _variant_t* varSrc)
	{
		// VariantInit comes first because VariantCopy clears the destination, and @this may not
		// hold a valid variant yet; a failure is raised through _com_issue_error.
		VariantInit((tagVARIANT*)(@this));
		int tr0 = VariantCopy((tagVARIANT*)(@this), (tagVARIANT*)(varSrc));
		if ((tr0 < 0))
		{
			_com_issue_error(tr0);
		}
		return @this;
	}
	internal static Gdiplus.SizeF* AssignSizeF(Gdiplus.SizeF* @this, Gdiplus.SizeF* size)
	{
		// These four Gdiplus assignments copy their two members field by field and return @this
		// for chaining.
		@this->Width = size->Width;
		@this->Height = size->Height;
		return @this;
	}
	internal static Gdiplus.Size* AssignSize(Gdiplus.Size* @this, Gdiplus.Size* size)
	{
		@this->Width = size->Width;
		@this->Height = size->Height;
		return @this;
	}
	internal static Gdiplus.PointF* AssignPointF(Gdiplus.PointF* @this, Gdiplus.PointF* point)
	{
		@this->X = point->X;
		@this->Y = point->Y;
		return @this;
	}
	internal static Gdiplus.Point* AssignPoint(Gdiplus.Point* @this, Gdiplus.Point* point)
	{
		@this->X = point->X;
		@this->Y = point->Y;
		return @this;
	}
	internal static Gdiplus.StringFormat* CloneStringFormat(Gdiplus.StringFormat* @this, Gdiplus.StringFormat* source)
	{
		// Nulling the native pointer first means a failed clone leaves null rather than a stale
		// pointer, and the status is stored in lastError either way.
		@this->nativeFormat = null;
		@this->lastError = GdipCloneStringFormat(source->nativeFormat, ((Gdiplus.GpStringFormat**)(&@this->nativeFormat)));
		return @this;
	}
	internal static void AttachGraphicsPath(Gdiplus.GraphicsPath* @this, Gdiplus.GpPath* nativePath)
	{
		@this->nativePath = nativePath;
	}
	internal static Gdiplus.Status SetPathStatus(Gdiplus.GraphicsPath* @this, Gdiplus.Status status)
	{
		// Same rule as in CreateHBitmapFromBitmap: only a nonzero status overwrites lastResult.
		if (((int)status != 0)) {
			@this->lastResult = status;
			return status;
		}
		return (Gdiplus.Status)0;
	}
	internal static std._Exception_ptr* CopyExceptionPtr(std._Exception_ptr* @this, std._Exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(@this, _Rhs);
		return @this;
	}
	internal static char* CopyWideChars(char* _First1, char* _First2, uint _Count)
	{
		// Same as wmemmove: _Count counts two-byte chars and overlap is allowed.
		return (char*)memmove(_First1, _First2, (uint)(_Count * 2));
	}
	internal static void CopyChar(char* _Left, char* _Right)
	{
		*_Left = *_Right;
	}
	internal static void SetIteratorParent(std._Iterator_base12* @this, std._Container_base12* _Parent)
	{
		// With a null parent the iterator is left unchanged; otherwise it takes the first int of
		// the parent.
		if (_Parent != null) {
			*((int*)(@this)) = *((int*)(_Parent));
		}
	}
	internal static StdCopyAssignable* NoOpAssign(StdCopyAssignable* @this, StdCopyAssignable* b)
	{
		return @this;
	}
	/// <summary>
	/// Each of these destructors forwards to adpu through the std.exception base.
	/// </summary>
	internal static void DestroyLogicError(std.logic_error* @this)
	{
		adpu(((std.exception*)(@this)));
	}
	internal static void DestroyInvalidArgument(std.invalid_argument* @this)
	{
		adpu(((std.exception*)(@this)));
	}
	internal static void DestroyRuntimeError(std.runtime_error* @this)
	{
		adpu(((std.exception*)(@this)));
	}
	internal static std.locale* AssignLocale(std.locale* @this, std.locale* _Right)
	{
		// Copies the first int of _Right into @this and passes it to aetb; the old value of @this
		// is overwritten without further calls.
		int tr0 = *((int*)(_Right));
		*((int*)(@this)) = tr0;
		aetb(tr0);
		return @this;
	}
	internal static void DestroySystemError(std.system_error* @this)
	{
		adpu(((std.exception*)(@this)));
	}
	internal static void DestroyIosFailure(std.ios_base.failure* @this)
	{
		adpu(((std.exception*)(@this)));
	}
	internal static void DestroyConversionError(nowide.conv.conversion_error* @this)
	{
		adpu(((std.exception*)(@this)));
	}
	internal static void ReleaseBstr(CdbBSTR* @this)
	{
		aetg(@this, 0);
	}
	internal static IUnknown* GetOleUnknown(CdbOleObject* @this)
	{
		// Forwards to aetp with the fixed arguments 0 and 1.
		return aetp(@this, 0, 1);
	}
	internal static void ReleaseCollection(CdbCollection* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbCollection* AssignCollection(CdbCollection* @this, CdbCollection* b)
	{
		// Assignment goes through aeto on the CdbOleObject base; the Assign functions below work
		// the same way.
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	/// <summary>
	/// Always releases the OLE base through aetn; the memory itself is freed only when bit 0 of b
	/// is set. The pointer is returned either way, and it no longer points at live memory after a
	/// delete. The Delete functions below all follow this pattern.
	/// </summary>
	internal static void* DeleteCollection(CdbCollection* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseStaticCollection(CdbStaticCollection* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbStaticCollection* AssignStaticCollection(CdbStaticCollection* @this, CdbStaticCollection* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteStaticCollection(CdbStaticCollection* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseDynamicCollection(CdbDynamicCollection* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbDynamicCollection* AssignDynamicCollection(CdbDynamicCollection* @this, CdbDynamicCollection* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteDynamicCollection(CdbDynamicCollection* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseErrors(CdbErrors* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbErrors* AssignErrors(CdbErrors* @this, CdbErrors* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteErrors(CdbErrors* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseDatabases(CdbDatabases* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbDatabases* AssignDatabases(CdbDatabases* @this, CdbDatabases* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteDatabases(CdbDatabases* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseRecordsets(CdbRecordsets* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbRecordsets* AssignRecordsets(CdbRecordsets* @this, CdbRecordsets* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteRecordsets(CdbRecordsets* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseParameters(CdbParameters* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbParameters* AssignParameters(CdbParameters* @this, CdbParameters* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteParameters(CdbParameters* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseDocuments(CdbDocuments* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbDocuments* AssignDocuments(CdbDocuments* @this, CdbDocuments* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteDocuments(CdbDocuments* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseContainers(CdbContainers* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbContainers* AssignContainers(CdbContainers* @this, CdbContainers* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteContainers(CdbContainers* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseProperties(CdbProperties* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbProperties* AssignProperties(CdbProperties* @this, CdbProperties* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteProperties(CdbProperties* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseFields(CdbFields* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbFields* AssignFields(CdbFields* @this, CdbFields* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteFields(CdbFields* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseQueryDefs(CdbQueryDefs* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbQueryDefs* AssignQueryDefs(CdbQueryDefs* @this, CdbQueryDefs* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteQueryDefs(CdbQueryDefs* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseTableDefs(CdbTableDefs* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbTableDefs* AssignTableDefs(CdbTableDefs* @this, CdbTableDefs* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteTableDefs(CdbTableDefs* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseIndexes(CdbIndexes* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbIndexes* AssignIndexes(CdbIndexes* @this, CdbIndexes* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteIndexes(CdbIndexes* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseRelations(CdbRelations* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbRelations* AssignRelations(CdbRelations* @this, CdbRelations* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteRelations(CdbRelations* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseUsers(CdbUsers* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbUsers* AssignUsers(CdbUsers* @this, CdbUsers* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteUsers(CdbUsers* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseGroups(CdbGroups* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbGroups* AssignGroups(CdbGroups* @this, CdbGroups* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteGroups(CdbGroups* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void SetWorkspaceEngine(CdbWorkspaces* @this, _DAODBEngine* peng)
	{
		@this->_engine = peng;
	}
	internal static void ReleaseWorkspaces(CdbWorkspaces* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	/// <summary>
	/// Besides the OLE base, also copies the _engine and _workspace pointers, so both wrappers
	/// refer to the same engine and workspace.
	/// </summary>
	internal static CdbWorkspaces* AssignWorkspaces(CdbWorkspaces* @this, CdbWorkspaces* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		@this->_engine = b->_engine;
		@this->_workspace = b->_workspace;
		return @this;
	}
	internal static void* DeleteWorkspaces(CdbWorkspaces* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	/// <summary>
	/// Only stores the parent pointer, and no ownership moves with it.
	/// </summary>
	internal static void SetConnectionParent(CdbConnections* @this, DAOWorkspace* pParent)
	{
		@this->_pParent = pParent;
	}
	internal static void ReleaseConnections(CdbConnections* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static void* DeleteConnections(CdbConnections* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	/// <summary>
	/// Assigns two OLE objects, one at offset 0 and one at offset 8, through aeto.
	/// </summary>
	internal static CdbObject* AssignObject(CdbObject* @this, CdbObject* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		aeto(((CdbOleObject*)((int)(@this) + 8u)), ((CdbOleObject*)((int)(b) + 8u)));
		return @this;
	}
	internal static void ClearBookmark(CdbBookmark* @this)
	{
		// The bookmark is treated as a variant, and clearing it frees what it holds.
		VariantClear(((tagVARIANT*)(@this)));
	}
	internal static void ReleaseIndexFields(CdbIndexFields* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbIndexFields* AssignIndexFields(CdbIndexFields* @this, CdbIndexFields* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void* DeleteIndexFields(CdbIndexFields* @this, uint b)
	{
		aetn(((CdbOleObject*)(@this)));
		if (((b & 1u) != 0u))
		{
			delete(@this);
		}
		return @this;
	}
	internal static void ReleaseLastOleError(CdbLastOLEError* @this)
	{
		aetn(((CdbOleObject*)(@this)));
	}
	internal static CdbLastOLEError* AssignLastOleError(CdbLastOLEError* @this, CdbLastOLEError* b)
	{
		aeto(((CdbOleObject*)(@this)), ((CdbOleObject*)(b)));
		return @this;
	}
	internal static void InitDBEngine(CdbDBEngine* @this)
	{
		// Calls aetr with fixed arguments; changing them changes how the engine is set up.
		aetr(@this, 0, 1, 0, 0, 0, 2);
	}
	/// <summary>
	/// Converts the name buffer to a char pointer through acyw before passing it on with the
	/// variant to aait.
	/// </summary>
	internal static void SeekByName(CdbRecordset* @this, NativeStringBuffer* str, tagVARIANT* pv) {
		aait(@this, acyw((ConstStringBuffer*)str), pv);
	}
	/// <summary>
	/// Returns 1 when the int at offset 4 is nonzero and 0 otherwise.
	/// </summary>
	internal static int IsOleObjectAttached(CdbOleObject* @this)
	{
		int tr2 = 0;
		int tr0 = *((int*)((int)(@this) + 4u));
		if ((tr0 == 0)) {
			tr2 = 0;
		}
		else {
			tr2 = 1;
		}
		return tr2;
	}
	internal static void OnCultureChanged(CurrentUICultureSubscriber* @this) { }
	/// <summary>
	/// First resets to the empty inline state (capacity 7, size 0, terminator in _Buf), then calls
	/// aaks with offset 0 and the largest uint as count.
	/// </summary>
	internal static StdStringBuffer* AssignStringBuffer(StdStringBuffer* @this, StdStringBuffer* _Right)
	{
		@this->_Myres = 7u;
		@this->_Mysize = (0u);
		@this->_Bx._Buf[0] = '\0';
		aaks(@this, _Right, 0u, 4294967295u);
		return @this;
	}
	internal static void ReleaseStringBuffer(StdStringBuffer* @this)
	{
		// A capacity of 8 or more means the text lives in the heap block at _Ptr, so only then is
		// it freed; afterwards the buffer is back in its inline state.
		if ((@this->_Myres >= 8u)) {
			delete(@this->_Bx._Ptr);
		}
		@this->_Myres = 7u;
		@this->_Mysize = 0u;
		@this->_Bx._Buf[0] = '\0';
	}
	internal static uint GetStringLength(StdStringBuffer* @this)
	{
		return @this->_Mysize;
	}
	/// <summary>
	/// r must hold a valid GCHandle value in its first int. A new handle to the same target is
	/// allocated, so each copy owns a separate handle that must be freed on its own.
	/// </summary>
	internal static HandleWrapper* CopyGCHandle(HandleWrapper* @this, HandleWrapper* r)
	{
		IntPtr nativeRef2;
		// Reconstruct the Object reference.
		nativeRef2 = new System.IntPtr(*((int*)(r)));
		var handle = (GCHandle) nativeRef2;
		// Restore a second managed reference to the
		// object from the native pointer.
		nativeRef2 = (IntPtr) GCHandle.Alloc(handle.Target);
		*((void**)(@this)) = nativeRef2.ToPointer();
		return @this;
	}

	/// <summary>
	/// Moves the presence flag and clears it on _Y, while the int_ value is copied, not cleared.
	/// </summary>
	internal static CompactString* MoveCompactString(CompactString* @this, CompactString* _Y)
	{
		@this->intPresent_ = _Y->intPresent_;
		_Y->intPresent_ = 0;
		@this->int_ = _Y->int_;
		return @this;
	}
	internal static StdAllocatorBase* GetAllocator(StdAllocatorBase* @this, StdAllocator* _Al)
	{
		return @this;
	}
	internal static void ReleaseAllocator(StdAllocatorBase* @this)
	{
		return;
	}
	internal static StdAllocator* AssignAllocator(StdAllocator* @this, StdAllocator* b)
	{
		return @this;
	}
	/// <summary>
	/// Clears the presence flag before returning int_, so a second read still returns the value but
	/// no longer marks it as present.
	/// </summary>
	internal static GPropertyForm* ReadPropertyForm(CompactString* @this)
	{
		@this->intPresent_ = 0;
		return @this->int_;
	}
	/// <summary>
	/// Writes the terminator into whichever storage is active, _Ptr at capacity 8 or more and _Buf
	/// otherwise. Nothing is allocated here, so _Newsize must not exceed the capacity.
	/// </summary>
	internal static void ResizeStringBuffer(StdStringBuffer* @this, uint _Newsize)
	{
		@this->_Mysize = _Newsize;
		char* tr1 = null;
		if ((@this->_Myres >= 8u)) {
			tr1 = @this->_Bx._Ptr;
		}
		else {
			tr1 = @this->_Bx._Buf;
		}
		*((char*)((tr1) + _Newsize)) = (char)0;
		return;
	}
	internal static void FreeCharBuffer(StdAllocator* @this, char* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
		return;
	}
	internal static StdCopyable* AssignArc(StdCopyable* @this, StdCopyable* b)
	{
		return @this;
	}
	internal static StdComparable* AssignArk(StdComparable* @this, StdComparable* b)
	{
		return @this;
	}
	internal static uint GetMaxStringSize(StdStringBuffer* @this)
	{
		return 2147483646u;
	}
	internal static char* AllocateChars(StdAllocator* @this, uint _Count)
	{
		// Passes the count straight to aalo with a second argument of 0.
		return aalo(_Count, 0);
	}
	internal static uint GetMaxAllocatorSize(StdAllocator* @this)
	{
		return 2147483647u;
	}
	/// <summary>
	/// Comparator in sort-callback form, returning negative, zero or positive. When ljm is set the
	/// arguments are swapped, which reverses the order; when ljn is set the strings are compared by
	/// _stricmp without regard to case.
	/// </summary>
	internal static int CompareStrings(void* elem1, void* elem2) {
		if (ljm) {
			void* temp = elem2;
			elem2 = elem1;
			elem1 = temp;
		}
		if (ljn) {
			return _stricmp(acyw((ConstStringBuffer*)elem1), acyw((ConstStringBuffer*)elem2));
		}
		sbyte* s2 = acyw((ConstStringBuffer*)elem2);
		sbyte* s1 = acyw((ConstStringBuffer*)elem1);
		// Compares byte by byte as signed values, so bytes of 128 or more sort before ASCII. "ab"
		// against "ac" returns -1 at the second byte, and "ab" against "abc" returns -1 because 0
		// is less than 'c'.
		while (true) {
			sbyte v1 = *s1;
			sbyte v2 = *s2;
			if (v1 < v2) {
				return -1;
			}
			if (v1 > v2) {
				return 1;
			}
			if (v1 == 0) {
				return 0;
			}
			s1 = (sbyte*)((int)(s1) + 1);
			s2 = (sbyte*)((int)(s2) + 1);
		}
	}

	/// <summary>
	/// Elements are 4 bytes apart, so index 3 gives m_pData + 12. An index below 0 or at or past
	/// m_nSize raises through AfxThrowInvalidArgException.
	/// </summary>
	internal static NativeStringBuffer* GetArrayElement(ElementArray* @this, int nIndex) {
		if ((((nIndex >= 0) && (nIndex < @this->m_nSize)))) {
			return (NativeStringBuffer*)(((nIndex * 4) + (int)(@this->m_pData)) + 0);
		}
		AfxThrowInvalidArgException();
		return null;
	}
	internal static NativeStringBuffer* GetIndexedElement(ElementArray* @this, int nIndex) {
		if ((((nIndex >= 0) && (nIndex < @this->m_nSize)))) {
			return (NativeStringBuffer*)(((nIndex * 4) + (int)(@this->m_pData)) + 0);
		}
		AfxThrowInvalidArgException();
		return null;
	}
	internal static void ReleaseDispatchDriver(GInfoSource* @this)
	{
		// Treats the info source as its COleDispatchDriver base and releases that through aemt.
		COleDispatchDriver* tr0 = ((COleDispatchDriver*)(@this));
		aemt(tr0);
	}
	internal static int GetItemCount(LookupMap* @this)
	{
		// Reads the count stored as an int at offset 12.
		return *((int*)((int)(@this) + 12));
	}
	internal static int InsertMenuItem(CMenu* @this, uint nPosition, uint nFlags, uint nIDNewItem, sbyte* lpszNewItem)
	{
		return InsertMenuA(@this->m_hMenu, nPosition, nFlags, nIDNewItem, lpszNewItem);
	}
	internal static int AppendString(CStringArray* @this, NativeStringBuffer* newElement)
	{
		// The new element goes at the current size and that index is returned: with 4 elements, it
		// lands at index 4 and 4 is returned.
		int nIndex = @this->m_nSize;
		aerw(@this, nIndex, newElement);
		return nIndex;
	}
	internal static uint GetMenuItemId(CMenu* @this, int nPos)
	{
		// Forwards to GetMenuItemID on the menu handle and returns its result as is.
		return GetMenuItemID(@this->m_hMenu, nPos);
	}
}
