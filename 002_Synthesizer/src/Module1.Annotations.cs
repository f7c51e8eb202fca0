/*
 * Provides small helpers over native object layouts for annotation targets, notes and axis
 * dialogs, bar stage views, and containers of shared annotation pointers, reading and writing
 * fields at fixed byte offsets through raw pointers. Window-backed objects keep the handle passed
 * to the Win32 message calls at offset 32, and GDI wrappers keep their handle at offset 4. The
 * vector helpers treat a container as three words (first, end, capacity end) with an allocator
 * slot at offset 12 and 8-byte elements, each an object pointer followed by a control-block
 * pointer. PushBackElement grows storage through nwo and builds each new element through
 * ConstructElement or ConstructSharedPtrAt, while ClearVector and the DestroyRange forms release
 * each element through nsl before any buffer is freed. Several annotation and drawing hooks have
 * empty bodies or return fixed values.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Sets the flag byte at offset 100 to 1 and stores the colour word at offset 104, so readers
    /// of the colour can first check the flag.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void SetSelectionColour(GAttributeNameTgt* a, uint colour)
    {
        var b = a;
        *(sbyte*)((nint)b + 100) = 1;
        var num = (int)colour;
        *(int*)((nint)b + 104) = num;
    }

    /// <summary>
    /// Resets only the flag byte at offset 100; the colour word at offset 104 keeps its old value
    /// until the next SetSelectionColour overwrites it.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void ClearSelectionColour(GAttributeNameTgt* a)
    {
        var b = a;
        *(sbyte*)((nint)b + 100) = 0;
    }

    /// <summary>
    /// Rect is read as four ints, left, top, right and bottom, at byte offsets 0, 4, 8 and 12, the
    /// same layout GetRectWidth and GetRectHeight use.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DrawBorderRect(GAttributeNameTgt* a, DeviceContext* DC, CRect* Rect)
    {
        // When the test on the text at offset 76 succeeds, the rect is collapsed to zero width and
        // height at its bottom-right corner instead of being drawn.
        if (acce(
            (ATL.CharBuffer*)((nint)a + 76))
            )
        {
            // Left takes the value of right and bottom takes the value of top; for example left
            // 10, top 5, right 40, bottom 25 becomes left 40, top 5, right 40, bottom 5, a
            // zero-size rect at (40, 5).
            var rectPtr = Rect;
            *(int*)rectPtr = *(int*)((nint)rectPtr + 8);
            var num = (nint)Rect + 12;
            var rectPtr1 = Rect;
            *(int*)num = *(int*)((nint)rectPtr1 + 4);
        }
        else
        {
            var numArray = a;
            // Draws with the stored border flags plus 1024 added on.
            nnj(numArray, DC, Rect, (uint)(*(int*)((nint)numArray + 80) | 1024));
        }
    }

    /// <summary>
    /// Draws the object's own rect at offset 52, which is the rect IsPointInBounds tests, and
    /// passes the stored flags at offset 80 without adding 1024 as DrawBorderRect does.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DrawBorder(GAttributeNameTgt* a, DeviceContext* pDC)
    {
        var numArray = a;
        nnj(numArray, pDC, (CRect*)((nint)a + 52), (uint)(*(int*)((nint)numArray + 80)));
    }

    /// <summary>
    /// nHitTest and message are not read; the decision rests only on the text at offset 88.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int OnSetCursor(GAttributeNameTgt* a, WindowBase* pWnd, uint nHitTest, uint message)
    {
        // Hand cursor and click handling apply only when the test on the text at offset 88 fails.
        if (!acce(
            (ATL.CharBuffer*)((nint)a + 88))
            )
        {
            // The hand cursor is loaded once and cached in ccu for later calls.
            if (ccu == null)
            {
                // ccu is static, so the first call from any object loads the cursor and every
                // later call, for any object, reuses that one handle.
                var voidPtr = LoadHandCursor();
                ccu = voidPtr;
            }

            SetCursor(ccu);
            // Returning 1 tells the caller the cursor was set so the default cursor is not
            // applied.
            return 1;
        }

        // The cursor is left untouched here.
        return 0;
    }

    /// <summary>
    /// Uses the same test on offset 88 as OnSetCursor, so clicks are handled exactly where the hand
    /// cursor is shown; point and nFlags are not read.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void OnLeftButtonDown(GAttributeNameTgt* a, uint nFlags, CPoint point)
    {
        if (!acce(
            (ATL.CharBuffer*)((nint)a + 88))
            )
        {
            var numArray = a;
            *(sbyte*)((nint)numArray + 93) = 1;
            qmf((ControlTarget*)numArray);
        }
    }

    /// <summary>
    /// PtInRect counts the left and top edges as inside and the right and bottom edges as outside,
    /// so with the rect at offset 52 equal to 0, 0, 10, 10 the point (10, 5) gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical]
    internal static unsafe bool IsPointInBounds(GAttributeNameTgt* a, CPoint point)
    {
        bool flag;
        var pointPtr = point;
        int num;
        if (PtInRect((tagRECT*)((nint)a + 52), *(tagPOINT*)&pointPtr) == 0)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        flag = num != 0;
        return flag;
    }

    /// <summary>
    /// Always allows the change; neither the object nor pNewTarget is inspected.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical]
    internal static unsafe bool CanChangeTarget(GAttributeNameTgt* a, ControlTarget* pNewTarget)
    {
        return true;
    }

    /// <summary>
    /// The CRect is passed straight to PtInRect because it has the same four-int layout as tagRECT.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int IsPointInRect(CRect* a, tagPOINT point)
    {
        return PtInRect((tagRECT*)a, point);
    }

    [SecurityCritical]
    internal static unsafe tagRECT* AsNativeRect(CRect* a)
    {
        return (tagRECT*)a;
    }

    /// <summary>
    /// Reads the handle word at offset 8 of the device context and returns the colour GetTextColor
    /// reports for it.
    /// </summary>
    [SecurityCritical]
    internal static unsafe uint GetTextColour(DeviceContext* a)
    {
        return GetTextColor(*(int*)((nint)a + 8));
    }

    /// <summary>
    /// CreateFontIndirectA builds a new font from the log font, and acec receives both the wrapper
    /// and the new handle; the return value is whatever acec returns.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int AttachFontFromLogFont(CFont* a, tagLOGFONTA* lpLogFont)
    {
        return acec((CGdiObject*)a, (void*)CreateFontIndirectA(lpLogFont));
    }

    [SecurityCritical]
    internal static unsafe int GetObject(void* h, int c, void* pv)
    {
        return GetObjectA(h, c, pv);
    }

    /// <summary>
    /// Reads the GDI handle at offset 4 and forwards it to GetObjectA; GetGdiObjectData below has
    /// the same body.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int GetGdiObjectInfo(CGdiObject* a, int nCount, void* lpObject)
    {
        return GetObjectA(*(int*)((nint)a + 4), nCount, lpObject);
    }

    [SecurityCritical]
    internal static unsafe int GetGdiObjectData(CGdiObject* a, int nCount, void* lpObject)
    {
        return GetObjectA(*(int*)((nint)a + 4), nCount, lpObject);
    }

    /// <summary>
    /// Copies srcRect into a through CopyRect and returns a, so calls can be chained.
    /// </summary>
    [SecurityCritical]
    internal static unsafe CRect* CopyRectTo(CRect* a, tagRECT* srcRect)
    {
        var numPtr = (tagRECT*)a;
        CopyRect(numPtr, srcRect);

        return (CRect*)numPtr;
    }

    /// <summary>
    /// No controls are bound or exchanged for this dialog.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DoDataExchange(GAttributeNotesDialog* a, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Returns the map from nos() whatever a points to.
    /// </summary>
    [SecurityCritical]
    internal static unsafe MessageMap* GetMessageMap(GAttributeNotesDialog* a)
    {
        return (MessageMap*)nos();
    }

    /// <summary>
    /// Uses the handle word at offset 40 of the dialog, not the offset 32 read by the WindowBase
    /// helpers below.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void SetButtonEnabled(GAttributeNotesDialog* a, int nCommand, int bEnable)
    {
        var numArray = a;
        // Command 1 and command 2 each toggle their own button id; any other command is ignored.
        if (nCommand == 1)
        {
            // bEnable is cut to 16 bits before being sent, so 65537 arrives as 1 and 65536 arrives
            // as 0.
            SendMessageA(*(int*)((nint)numArray + 40), 1025u, 45012u, (ushort)bEnable);
        }
        else if (nCommand == 2)
        {
            SendMessageA(*(int*)((nint)numArray + 40), 1025u, 45011u, (ushort)bEnable);
        }
    }

    [SecurityCritical]
    internal static unsafe void ReleaseHtmlView(GAttributeNotesDialog* a)
    {
        // Both this method and ReleaseHtmlCtrl act on the embedded member at offset 392, viewed as
        // different types and passed to acek or acej.
        acek((CHtmlView*)((nint)a + 392));
    }

    [SecurityCritical]
    internal static unsafe void ReleaseHtmlCtrl(GAttributeNotesDialog* a)
    {
        var numPtr = (GHtmlCtrl*)((nint)a + 392);
        acej(numPtr);
    }

    [SecurityCritical]
    internal static unsafe void DestroyNotesDialog(GAttributeNotesDialog* a)
    {
        var numPtr = a;
        // The placement member at offset 152 is handed to abvl before acei runs on the dialog as a
        // whole.
        abvl((GWindowPlacement*)((nint)numPtr + 152));
        acei((WindowBase*)numPtr);
    }

    /// <summary>
    /// Returns the first word of the container as the first node.
    /// </summary>
    [SecurityCritical]
    internal static unsafe ATL.ib* GetFirstNode(ATL.ia* a)
    {
        var numPtr = a;
        return *(ATL.ib**)numPtr;
    }

    /// <summary>
    /// Returns right minus left, for example left 10 and right 40 give 30; a rect that has not been
    /// through NormaliseRect can give a negative width.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int GetRectWidth(CRect* a)
    {
        return *(int*)((nint)a + 8) - *(int*)a;
    }

    [SecurityCritical]
    internal static unsafe int GetRectHeight(CRect* a)
    {
        return *(int*)((nint)a + 12) - *(int*)((nint)a + 4);
    }

    /// <summary>
    /// nType, cx and cy are not read; every size change calls aceo on the window.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void OnSizeChanged(WindowBase* a, uint nType, int cx, int cy)
    {
        aceo(a);
    }

    /// <summary>
    /// SendMessageA waits for the target window to process the message and returns its result.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int SendWindowMessage(WindowBase* a, uint message, uint wParam, int lParam)
    {
        return SendMessageA(*(int*)((nint)a + 32), message, wParam, lParam);
    }

    [SecurityCritical]
    internal static unsafe int PostWindowMessage(WindowBase* a, uint message, uint wParam, int lParam)
    {
        // This posts the message to the window's queue and returns without waiting for it to be
        // handled.
        return PostMessageA(*(int*)((nint)a + 32), message, wParam, lParam);
    }

    [SecurityCritical]
    internal static unsafe void GetClientRectOf(WindowBase* a, tagRECT* lpRect)
    {
        // The return value of GetClientRect is discarded, so a failed call leaves lpRect as
        // GetClientRect left it.
        GetClientRect(*(int*)((nint)a + 32), lpRect);
    }

    /// <summary>
    /// Writes zero to all four ints and returns the same pointer, giving an empty rect at the
    /// origin.
    /// </summary>
    [SecurityCritical]
    internal static unsafe CRect* ZeroRectangle(CRect* a)
    {
        var numPtr = (CRect*)a;
        *(int*)numPtr = 0;
        *(int*)((nint)numPtr + 4) = 0;
        *(int*)((nint)numPtr + 8) = 0;
        *(int*)((nint)numPtr + 12) = 0;
        return (CRect*)numPtr;
    }

    /// <summary>
    /// Stores the four values in left, top, right, bottom order without reordering them, so l 50
    /// with r 10 stays inverted until NormaliseRect is applied.
    /// </summary>
    [SecurityCritical]
    internal static unsafe CRect* SetRectBounds(CRect* a, int l, int t, int r, int b)
    {
        var numPtr = (CRect*)a;
        *(int*)numPtr = l;
        var num = (nint)numPtr + 4;
        *(int*)num = t;
        var num1 = (nint)numPtr + 8;
        *(int*)num1 = r;
        var num2 = (nint)numPtr + 12;
        *(int*)num2 = b;
        return (CRect*)numPtr;
    }

    [SecurityCritical]
    internal static unsafe void DrawDialogBackground(GDialog* a, DeviceContext* b)
    {
    }

    /// <summary>
    /// Always returns null, whatever a points to.
    /// </summary>
    [SecurityCritical]
    internal static unsafe uint* GetDialogColour(GDialog* a)
    {
        return (uint*)null;
    }

    [SecurityCritical]
    internal static unsafe void ExchangeAxisParameters(GAxisParametersDlg* a, CDataExchange* pDX)
    {
        var numPtr = a;
        // Control id 1089 is bound here to the member at offset 1040 and is also read below as the
        // check box.
        DDX_Control(pDX, 1089, (WindowBase*)((nint)numPtr + 1040));
        DDX_Control(pDX, 1086, (WindowBase*)((nint)numPtr + 200));
        DDX_Text(pDX, 1087, (ATL.ChangeInfo*)((nint)numPtr + 1156));
        var num = (nint)numPtr + 1160;
        // DDX_Check runs before the test so the branch sees the value just exchanged for this
        // pass.
        DDX_Check(pDX, 1089, (int*)num);
        // The check box picks which of two parameter value sets the grid exchanges data with.
        if (*(int*)num != 0)
        {
            xik((GParameterGrid*)((nint)numPtr + 200), pDX, (GParameterValues*)((nint)numPtr + 1200));
        }
        else
        {
            xik((GParameterGrid*)((nint)numPtr + 200), pDX, (GParameterValues*)((nint)numPtr + 1172));
        }
    }

    /// <summary>
    /// Returns the map from npt() whatever a points to.
    /// </summary>
    [SecurityCritical]
    internal static unsafe MessageMap* GetAxisMessageMap(GAxisParametersDlg* a)
    {
        return (MessageMap*)npt();
    }

    [SecurityCritical]
    internal static unsafe void ResetAxisParameters(GAxisParametersDlg* a)
    {
        // The grid at offset 200 is reset through xiq before acev runs on the dialog itself.
        var numPtr = (GParameterGrid*)((nint)a + 200);
        xiq(numPtr);
        var numPtr1 = (CDialog*)a;
        acev(numPtr1);
    }

    [SecurityCritical]
    internal static unsafe int GetCheckState(CButton* a)
    {
        // Sends message 240 with zero parameters to the button's handle and returns the window's
        // reply unchanged.
        return SendMessageA(*(int*)((nint)a + 32), 240u, 0u, 0);
    }

    [SecurityCritical]
    internal static unsafe void* GetGdiHandle(CGdiObject* a)
    {
        int numPtr;
        // A null object gives a null handle instead of reading from it.
        if (a == null)
        {
            numPtr = 0;
        }
        else
        {
            numPtr = *(int*)((nint)a + 4);
        }

        return (void*)numPtr;
    }

    /// <summary>
    /// The font handle from offset 4 becomes wParam, and bRedraw is passed through unchanged as
    /// lParam.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void SetWindowFont(WindowBase* a, CFont* pFont, int bRedraw)
    {
        uint numPtr;
        // A null font sends handle 0 with WM_SETFONT.
        if (pFont == null)
        {
            numPtr = 0;
        }
        else
        {
            numPtr = (uint)(*(int*)((nint)pFont + 4));
        }

        SendMessageA(*(int*)((nint)a + 32), 48u, numPtr, bRedraw);
    }

    /// <summary>
    /// a must be non-null, since the handle at offset 4 is read without the null check GetGdiHandle
    /// makes.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int GetFontLogFont(CFont* a, tagLOGFONTA* pLogFont)
    {
        // Reads 60 bytes, the size of a LOGFONTA.
        return GetObjectA(*(int*)((nint)a + 4), 60, pLogFont);
    }

    [SecurityCritical]
    internal static unsafe CFont* FontFromHandle(HFONT__* hFont)
    {
        // acey turns the raw font handle into the CFont wrapper that is returned.
        return (CFont*)acey(hFont);
    }

    [SecurityCritical]
    internal static unsafe CFont* GetWindowFont(WindowBase* a)
    {
        // The window is asked for its font with message 49, and the returned handle is wrapped
        // through acey.
        return (CFont*)acey(SendMessageA(*(int*)((nint)a + 32), 49u, 0u, 0));
    }

    /// <summary>
    /// Has no effect; the annotation hooks below are also empty or return fixed values.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void ResetAnnotation(Annotation* a)
    {
    }

    [SecurityCritical]
    internal static unsafe CRect* GetAnnotationBounds(Annotation* a, CRect* b)
    {
        // Always fills b with an empty rect at the origin and returns b, whatever a holds.
        var numPtr = b;
        *(int*)numPtr = 0;
        *(int*)((nint)numPtr + 4) = 0;
        *(int*)((nint)numPtr + 8) = 0;
        *(int*)((nint)numPtr + 12) = 0;
        return (CRect*)numPtr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical]
    internal static unsafe bool HitTestAnnotation(Annotation* a, CPoint b)
    {
        // Never reports a hit.
        return false;
    }

    [SecurityCritical]
    internal static unsafe void SetAnnotationState(Annotation* a, int b)
    {
    }

    [SecurityCritical]
    internal static unsafe void OnAnnotationShow(Annotation* a)
    {
    }

    [SecurityCritical]
    internal static unsafe void OnAnnotationHide(Annotation* a)
    {
    }

    [SecurityCritical]
    internal static unsafe void OnAnnotationMouseDown(Annotation* a, uint b, CPoint c)
    {
    }

    [SecurityCritical]
    internal static unsafe void OnAnnotationMouseUp(Annotation* a, uint b, CPoint c)
    {
    }

    [SecurityCritical]
    internal static unsafe void OnAnnotationSetCursor(Annotation* a, WindowBase* b, CPoint c)
    {
    }

    [SecurityCritical]
    internal static unsafe int OnAnnotationMouseActivate(Annotation* a, WindowBase* b, uint c, uint e)
    {
        // Always returns 0; none of the arguments are read.
        return 0;
    }

    [SecurityCritical]
    internal static unsafe void OnAnnotationKeyDown(Annotation* a, uint b, uint c, uint e)
    {
    }

    [SecurityCritical]
    internal static unsafe void OnAnnotationKeyUp(Annotation* a, uint b, uint c, uint e)
    {
    }

    [SecurityCritical]
    internal static unsafe void ResetBarBox(GBarBox* a)
    {
        // The bar box is passed to odo as a plain GBox.
        odo((GBox*)a);
    }

    [SecurityCritical]
    internal static unsafe MessageMap* GetBarBoxMessageMap(GBarBox* a)
    {
        return (MessageMap*)nrb();
    }

    /// <summary>
    /// Copies the container's first pointer, at offset 0, into the cursor b and returns b.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.im* GetFirstIterator(std.LabelContainer* a, std.im* b)
    {
        var numPtr = b;
        *(int*)numPtr = *(int*)a;
        return (std.im*)numPtr;
    }

    /// <summary>
    /// Copies the end pointer at offset 4, one past the last element, into b.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.im* GetLastIterator(std.LabelContainer* a, std.im* b)
    {
        var numPtr = b;
        *(int*)numPtr = *(int*)((nint)a + 4);
        return (std.im*)numPtr;
    }

    /// <summary>
    /// An empty vector has first equal to end, so the count is 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe uint GetElementCount(std.LabelContainer* a)
    {
        // Element count is (end - first) / 8, e.g. 24 bytes in use gives 3 elements.
        return (uint)(*(int*)((nint)a + 4) - *(int*)a >> 3);
    }

    /// <summary>
    /// Afterwards all three words are zero, so a second call finds first 0 and only rezeroes.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void ClearVector(std.LabelContainer* a)
    {
        // Only a vector that owns storage has elements to destroy and a buffer to free; an empty
        // vector skips straight to zeroing.
        if (*(int*)a != 0)
        {
            // acfe runs on the container base before any element is destroyed.
            acfe((std._Container_base0*)a);
            var numPtr = *(int*)((nint)a + 4);
            var numPtr1 = *(int*)a;
            // Destroys each 8-byte element from first to end before the buffer is released, so
            // every shared pointer drops its count.
            while ((nint)numPtr1 != numPtr)
            {
                // The allocator slot at offset 12 is passed along, but DestroyElement does not
                // read it.
                var numPtr2 = (InsertCursor*)((nint)a + 12);
                DestroyElement(numPtr2, (std.ElementIterator*)numPtr1);
                numPtr1 = numPtr1 + 8;
            }

            // The buffer is freed only after every element has been released.
            delete((void*)(*(int*)a));
        }

        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>
    /// _Al is not read; the three words are zeroed so first, end and capacity end all start empty.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.ir* InitialiseVectorBase(std.ir* a, InsertCursor* _Al)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return (std.ir*)a;
    }

    [SecurityCritical]
    internal static unsafe void DestroyVectorBase(std.ir* a)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    [SecurityCritical]
    internal static unsafe InsertCursor* CopyInsertCursor(InsertCursor* a, InsertCursor* b)
    {
        // Returns a unchanged; nothing is read from b.
        return a;
    }

    /// <summary>
    /// 536870911 times 8 is 4294967288, the largest multiple of 8 that fits in an unsigned 32-bit
    /// size.
    /// </summary>
    [SecurityCritical]
    internal static unsafe uint GetMaxVectorSize(std.LabelContainer* a)
    {
        // The maximum is the largest count of 8-byte elements whose byte size still fits in 32
        // bits.
        return 536870911u;
    }

    /// <summary>
    /// Releases every 8-byte element from _First up to but not including _Last through
    /// DestroyElement and inserts nothing; an empty range skips the loop.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void RangeInsertElements(std.LabelContainer* a, std.ElementIterator* _First, std.ElementIterator* _Last)
    {
        var copyArg = _First;
        if ((nint)_First != (nint)_Last)
        {
            var numPtr = (InsertCursor*)((nint)a + 12);
            do
            {
                DestroyElement(numPtr, (std.ElementIterator*)copyArg);
                copyArg = (std.ElementIterator*)((nint)copyArg + 8);
            } while ((nint)copyArg != (nint)_Last);
        }
    }

    /// <summary>
    /// Frees only the buffer; the count is not read and nsl is not called on the elements, so they
    /// must already have been released.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DeallocateElements(InsertCursor* a, std.ElementIterator* _Ptr, uint __unnamed001)
    {
        delete((void*)_Ptr);
    }

    [SecurityCritical]
    internal static unsafe std.ElementIterator* AllocateNodes(InsertCursor* a, uint _Count)
    {
        // Allocation is delegated to nru with the element count and a second argument of 0.
        return nru(_Count, 0);
    }

    /// <summary>
    /// Stores _Parg as the cursor's single word; _Pvector is not read.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.im* InitElementCursor(std.im* a, std.ElementIterator* _Parg, std._Container_base0* _Pvector)
    {
        var numPtr = (std.im*)a;
        *(int*)numPtr = (int)_Parg;
        return numPtr;
    }

    [SecurityCritical]
    internal static unsafe uint GetMaxAllocationSize(InsertCursor* a)
    {
        return 536870911u;
    }

    /// <summary>
    /// Copies the elements from _First up to _Last into raw storage at _Ptr through nry, using the
    /// allocator slot at offset 12 and a default iterator tag, and returns what nry returns.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.ElementIterator* UninitialisedCopyRange(std.LabelContainer* a, std.im _First, std.im _Last, std.ElementIterator* _Ptr)
    {
        var val = default(std._Nonscalar_ptr_iterator_tag);
        var numPtr = (InsertCursor*)((nint)a + 12);
        var value = _Last;
        var value1 = _First;
        std._Nonscalar_ptr_iterator_tag nonscalarPtrIteratorTag = val;
        return nry(value1, value, _Ptr, numPtr, nonscalarPtrIteratorTag);
    }

    [SecurityCritical]
    internal static unsafe void DestroyRange(std.ElementIterator* _First, std.ElementIterator* _Last, InsertCursor* _Al)
    {
        // Same loop as RangeInsertElements, stepping 8 bytes per element until _Last is reached.
        var numPtr = _First;
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                DestroyElement(_Al, numPtr);
                numPtr = (std.ElementIterator*)((nint)numPtr + 8);
            } while ((nint)numPtr != (nint)_Last);
        }
    }

    /// <summary>
    /// Same as UninitialisedCopyRange, except that the caller supplies the allocator.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.ElementIterator* UninitialisedCopyAllocated(std.im _First, std.im _Last, std.ElementIterator* _Dest, InsertCursor* _Al)
    {
        std._Nonscalar_ptr_iterator_tag val;
        std._Nonscalar_ptr_iterator_tag val1 = default;
        val = val1;
        return nry(_First, _Last, _Dest, _Al, val);
    }

    /// <summary>
    /// Returns a default tag; both arguments serve only to select this overload.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetElementCategory(std.ElementIterator* a, std.ElementIterator* b)
    {
        std._Nonscalar_ptr_iterator_tag val = default;
        return val;
    }

    [SecurityCritical]
    internal static unsafe void DestroyRange(std.ElementIterator* _First, std.ElementIterator* _Last, InsertCursor* _Al,
        std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        // The tag argument is not read; each element is released in turn from _First to _Last.
        if ((nint)_First != (nint)_Last)
        {
            do
            {
                DestroyElement(_Al, _First);
                _First = (std.ElementIterator*)((nint)_First + 8);
            } while ((nint)_First != (nint)_Last);
        }
    }

    [SecurityCritical]
    internal static unsafe std._Nonscalar_ptr_iterator_tag GetCursorCategory(std.im* a, std.ElementIterator** b)
    {
        std._Nonscalar_ptr_iterator_tag val = default;
        return val;
    }

    /// <summary>
    /// The element is released through nsl; the allocator argument is not read.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DestroyElement(InsertCursor* _Alval, std.ElementIterator* _Pdest)
    {
        nsl((AnnotationSharedBase*)_Pdest);
    }

    [SecurityCritical]
    internal static unsafe void FreeElement(InsertCursor* a, std.ElementIterator* _Ptr)
    {
        // Same body as DestroyElement; the pointer is released and no memory is freed.
        nsl((AnnotationSharedBase*)_Ptr);
    }

    [SecurityCritical]
    internal static unsafe std.ElementIterator* GetCursorElement(std.im* a)
    {
        return (std.ElementIterator*)(*(int*)a);
    }

    /// <summary>
    /// Moves the cursor forward by 8 bytes, one element, and returns it for chaining.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.im* AdvanceCursor(std.im* a)
    {
        var numPtr = (std.im*)a;
        *(int*)numPtr = *(int*)numPtr + 8;
        return numPtr;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical]
    internal static unsafe bool CursorsDiffer(std.im* a, std.im* _Right)
    {
        // Two cursors differ only when they hold different addresses.
        var flag = *(int*)a == *(int*)_Right;
        return !flag;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical]
    internal static unsafe bool CursorsEqual(std.im* a, std.im* _Right)
    {
        return *(int*)a == *(int*)_Right;
    }

    [SecurityCritical]
    internal static unsafe void DestroyCursor(std.im* a, std.im* b)
    {
    }

    /// <summary>
    /// The allocator is not read; the new element is built by ConstructSharedPointer.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void ConstructElement(InsertCursor* _Alval, std.ElementIterator* _Pdest, std.ElementIterator* _Src)
    {
        ConstructSharedPointer(_Pdest, _Src);
    }

    [SecurityCritical]
    internal static unsafe void DestroySharedPointer(std.ElementIterator* _Ptr)
    {
        nsl((AnnotationSharedBase*)_Ptr);
    }

    [SecurityCritical]
    internal static unsafe void* DeleteSharedPointer(std.ElementIterator* a, uint b)
    {
        // The reference is released before any memory is freed.
        nsl((AnnotationSharedBase*)a);
        // Bit 0 of the flag decides whether the memory itself is freed after the shared pointer is
        // released; without it only the release happens.
        if ((b & 1) != 0)
        {
            delete(a);
        }

        // Returns a whether or not bit 0 of b was set.
        return a;
    }

    [SecurityCritical]
    internal static unsafe void ConstructElementAt(InsertCursor* a, std.ElementIterator* _Ptr, std.ElementIterator* _Val)
    {
        ConstructSharedPointer(_Ptr, _Val);
    }

    [SecurityCritical]
    internal static unsafe void ReleaseSharedPointer(std.ElementIterator* a)
    {
        nsl((AnnotationSharedBase*)a);
    }

    [SecurityCritical]
    internal static unsafe std.ElementIterator* ForwardElement(std.ElementIterator* _Arg)
    {
        return _Arg;
    }

    [SecurityCritical]
    internal static unsafe void ConstructSharedPointer(std.ElementIterator* _Ptr, std.ElementIterator* _Val)
    {
        // flag becomes true only when the try body finishes, so the finally block runs its cleanup
        // only if an exception escapes first.
        var flag = false;
        std.tr1._Ref_count_base* numPtr1;
        Annotation* numPtr2;
        std.ElementIterator* numPtr3 = _Ptr;
        void* numPtr = _Ptr;
        try
        {
            // A null _Ptr leaves nothing written, and the call still counts as complete.
            if (_Ptr != null)
            {
                *(int*)_Ptr = 0;
                *(int*)((nint)_Ptr + 4) = 0;
                // The element holds the object pointer at offset 0 and the control block at offset
                // 4, and both are read from _Val here.
                numPtr1 = (std.tr1._Ref_count_base*)(*(int*)((nint)_Val + 4));
                numPtr2 = (Annotation*)(*(int*)_Val);
                // The reference count is only shared when the source holds a control block and nsx
                // accepts it; otherwise the target stays as the empty pair written above.
                if (numPtr1 != null && nsx(numPtr1))
                {
                    nst((AnnotationSharedBase*)_Ptr, numPtr2, numPtr1);
                }
            }

            flag = true;
        }
        finally
        {
            // If construction threw before completing, the storage is handed to delete so the
            // partial object is not left half built.
            if (!flag)
            {
                delete(numPtr3, numPtr);
            }
        }
    }

    /// <summary>
    /// The target is cleared first, so a source whose control block is null copies as an empty pair
    /// even when its object pointer is set.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [SecurityCritical]
    internal static unsafe std.ElementIterator* CopySharedPointer(std.ElementIterator* a, std.ElementIterator* _Other)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        var numPtr = (std.tr1._Ref_count_base*)(*(int*)((nint)_Other + 4));
        var numPtr1 = (Annotation*)(*(int*)_Other);
        if (numPtr != null && nsx(numPtr))
        {
            nst((AnnotationSharedBase*)a, numPtr1, numPtr);
        }

        return a;
    }

    /// <summary>
    /// Both words are zeroed, giving an empty pointer with no object and no control block.
    /// </summary>
    [SecurityCritical]
    internal static unsafe AnnotationSharedBase* InitEmptyIuHandle(AnnotationSharedBase* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return (AnnotationSharedBase*)a;
    }

    [SecurityCritical]
    internal static unsafe void AssignSharedPointer(AnnotationSharedBase* a, AnnotationSharedBase* _Other)
    {
        // Unlike the copy forms, the target is not cleared first, so it keeps its previous
        // contents when the source holds no control block or nsx rejects it.
        var numPtr = (std.tr1._Ref_count_base*)(*(int*)((nint)_Other + 4));
        var numPtr1 = (Annotation*)(*(int*)_Other);
        if (numPtr != null && nsx(numPtr))
        {
            nst(a, numPtr1, numPtr);
        }
    }

    [SecurityCritical]
    internal static unsafe void ThrowBadWeakPtr(std.tr1.bad_weak_ptr* a)
    {
        // The bad_weak_ptr is handed to acfc as its std.exception base.
        acfc((std.exception*)a);
    }

    /// <summary>
    /// This two-pointer delete has an empty body; it is the call ConstructSharedPointer makes when
    /// construction fails.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void delete(void* a, void* b)
    {
    }

    [SecurityCritical]
    internal static unsafe void DestroyIteratorBase(std._Iterator_base0* a, void* b)
    {
    }

    /// <summary>
    /// For example left 40, top 30, right 10, bottom 5 becomes left 10, top 5, right 40, bottom 30.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void NormaliseRect(CRect* a)
    {
        var numPtr = (int*)a;
        var num1 = *numPtr;
        var num2 = numPtr + 2;
        var num3 = *num2;
        // Swaps left and right, then top and bottom, so the rect never has negative width or
        // height.
        if (num1 > num3)
        {
            *numPtr = num3;
            *num2 = num1;
        }

        var num4 = numPtr + 1;
        var num5 = *num4;
        var num6 = numPtr + 3;
        var num7 = *num6;
        if (num5 > num7)
        {
            *num4 = num7;
            *num6 = num5;
        }
    }

    [SecurityCritical]
    internal static unsafe uint GetStageToolFlags(StageTool* a)
    {
        // Returns the int at offset 4 reinterpreted as unsigned flags.
        return (uint)(*(int*)((nint)a + 4));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical]
    internal static unsafe bool OnSetBarBoxCursor(BarBoxSelectionTool* a)
    {
        // The module state returned here is not used.
        AfxGetModuleState();
        // Loads the stock system cursor 32515 with no module handle; if it cannot be loaded the
        // current cursor is kept, yet true is still returned.
        var handle = LoadCursorA((HINSTANCE__*)null, 32515);
        if (handle != null)
        {
            SetCursor(handle);
        }

        return true;
    }

    /// <summary>
    /// The holder is a single word that keeps the raw annotation pointer; the three getters below
    /// all read that same word.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.iz* InitAnnotationHolder(std.iz* a, Annotation* _Ptr)
    {
        *(int*)a = (int)_Ptr;
        return (std.iz*)a;
    }

    [SecurityCritical]
    internal static unsafe Annotation* GetHeldAnnotation(std.iz* a)
    {
        return (Annotation*)(*(int*)a);
    }

    [SecurityCritical]
    internal static unsafe Annotation* GetHeldAnnotationValue(std.iz* a)
    {
        return (Annotation*)(*(int*)a);
    }

    [SecurityCritical]
    internal static unsafe Annotation* GetHeldAnnotationTarget(std.iz* a)
    {
        return (Annotation*)(*(int*)a);
    }

    [SecurityCritical]
    internal static unsafe Annotation* ReleaseHeldAnnotation(std.iz* a)
    {
        // Hands the pointer back and clears the holder so it no longer owns the annotation.
        var num = *(int*)a;
        *(int*)a = 0;
        return (Annotation*)num;
    }

    [SecurityCritical]
    internal static unsafe std.iy* CopyAnnotationDeleter(std.iy* a)
    {
        return a;
    }

    /// <summary>
    /// Stores only the pointer; the deleter _Dt is not stored, and GetAnnotationDeleter returns the
    /// owner's own address as the deleter.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.ja* InitAnnotationOwner(std.ja* a, Annotation* _Ptr, std.iy _Dt)
    {
        *(int*)a = (int)_Ptr;
        return (std.ja*)a;
    }

    [SecurityCritical]
    internal static unsafe std.iy* GetAnnotationDeleter(std.ja* a)
    {
        return (std.iy*)a;
    }

    [SecurityCritical]
    internal static unsafe std.iy* ForwardAnnotationDeleter(std.iy* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// a is not read; with a null module handle, LoadCursorA loads only predefined system cursors.
    /// </summary>
    [SecurityCritical]
    internal static unsafe HICON__* LoadNamedCursor(CWinApp* a, sbyte* lpszCursorName)
    {
        return LoadCursorA((HINSTANCE__*)null, lpszCursorName);
    }

    [SecurityCritical]
    internal static unsafe void DrawGraphPointDouble(GGraphStageView* a, GPointD b, double c, [MarshalAs(UnmanagedType.U1)] bool e)
    {
    }

    [SecurityCritical]
    internal static unsafe void DrawGraphPoint(GGraphStageView* a, GPointD b, double c)
    {
    }

    [SecurityCritical]
    internal static unsafe void DrawGraphSegment(GGraphStageView* a, GPointD b, GPointD c, [MarshalAs(UnmanagedType.U1)] bool e)
    {
    }

    [SecurityCritical]
    internal static unsafe GBarGraphStage* GetBarGraphStage(GBarStageView* a)
    {
        // Returns the stage pointer stored at offset 280, the same word DrawBarStage tests.
        return (GBarGraphStage*)(*(int*)((nint)a + 280));
    }

    [SecurityCritical]
    internal static unsafe CObject* CreateBarStageView()
    {
        // If @new returns null, nuf is skipped and the method returns null.
        var num = (GBarStageView*)@new(624u);
        GBarStageView* objectPtr1;
        var flag = false;
        try
        {
            objectPtr1 = null;
            if (num != null)
            {
                // nuf constructs the view in the newly allocated block, and its result is what
                // gets returned.
                objectPtr1 = nuf(num);
            }

            flag = true;
        }
        finally
        {
            if (!flag)
            {
                // If the constructor throws, the 624 bytes from @new are freed so the view is not
                // leaked.
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeMemory, num);
            }
        }

        return (CObject*)objectPtr1;
    }

    [SecurityCritical]
    internal static unsafe CRuntimeClass* GetBarStageRuntimeClass()
    {
        // Returns abpv() as the runtime class.
        return abpv();
    }

    [SecurityCritical]
    internal static unsafe MessageMap* GetBarStageMessageMap(GBarStageView* a)
    {
        // Returns the map from nus() whatever a points to.
        return (MessageMap*)nus();
    }

    /// <summary>
    /// drawWarning is passed to whichever drawing routine is chosen, so that routine can set it.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DrawBarStage(GBarStageView* a, DeviceContext* pDC, bool* drawWarning)
    {
        var numPtr = a;
        // Picks between two drawing routines based on the stage stored at offset 280.
        if (acgv(*(int*)((nint)numPtr + 280)))
        {
            nuv(a, pDC, drawWarning);
        }
        else
        {
            nuw(a, pDC, drawWarning);
        }
    }

    /// <summary>
    /// When the rect fits, it is widened to exactly the bar size around its own midpoint; with an
    /// odd slack the division truncates, so left 0, right 5 and BarWidth 10 give a shift of -2,
    /// left -2 and right 8.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void CenterRectInBar(GBarStageView* a, CRect* outrect, int BarWidth, int BarHeight)
    {
        int num;
        var numPtr = (int*)outrect;
        var num1 = *numPtr;
        var num2 = numPtr + 2;
        var num3 = *num2;
        if (num3 - num1 <= BarWidth)
        {
            // Centres the rect on the bar only when it fits: with left 10, right 20 and BarWidth
            // 30, the shift is (10-20+30)/-2 = -10, giving left 0 and right 30, exactly the bar
            // width.
            var num4 = (num1 - num3 + BarWidth) / -2;
            *numPtr = num1 + num4;
            *num2 = num3 + num4 +
                    (num1 - num3 + BarWidth);
        }

        var num5 = numPtr + 1;
        var num6 = *num5;
        var num7 = numPtr + 3;
        var num8 = *num7;
        // Same centring on the vertical axis; a rect taller than BarHeight keeps its top and
        // bottom unchanged.
        if (num8 - num6 <= BarHeight)
        {
            num = (num6 - num8 + BarHeight) / -2;
            *num5 = num6 + num;
            *num7 = num8 + num + (num6 - num8 + BarHeight);
        }
    }

    /// <summary>
    /// Notification is not read; a null rect with erase flag 1 invalidates the whole client area
    /// and erases the background on the next paint.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void OnFilterExpanded(GBarStageView* a, NFilterExpanded* Notification)
    {
        // The window handle is read at a negative offset, so this must be called through a pointer
        // into the middle of the view object.
        InvalidateRect(*(int*)((nint)a - 172), null, 1);
    }

    [SecurityCritical]
    internal static unsafe SharedHolder* GetHolderHead(StateFlagHolder* a, SharedHolder* b)
    {
        // Copies the holder's first word into b and returns b.
        var numPtr = b;
        *(int*)numPtr = *(int*)a;
        return (SharedHolder*)numPtr;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ji* SetConverterHandle(ji* a, Melrezo.Selection.ChartValueCategory.ChartValueCategoryConverter t)
    {
        // The first word must already hold an allocated handle, because converting a zero value to
        // a GCHandle throws.
        var intPtr = new IntPtr(*(int*)a);
        var gCHandle = (GCHandle)intPtr;
        // Replaces the object held by the existing GCHandle stored in the first word; no new
        // handle is allocated.
        gCHandle.Target = t;
        return (ji*)a;
    }

    [SecurityCritical]
    internal static unsafe std.ForwardCursor* GetFirstIterator(std.LabelContainer* a, std.ForwardCursor* b)
    {
        var numPtr = b;
        *(int*)numPtr = *(int*)a;
        return (std.ForwardCursor*)numPtr;
    }

    [SecurityCritical]
    internal static unsafe std.ForwardCursor* GetLastIterator(std.LabelContainer* a, std.ForwardCursor* b)
    {
        var numPtr = b;
        *(int*)numPtr = *(int*)((nint)a + 4);
        return (std.ForwardCursor*)numPtr;
    }

    [SecurityCritical]
    internal static unsafe void PushBackElement(std.LabelContainer* a, std.ElementIterator* _Val)
    {
        int num;
        // num1 is the end pointer; an address equal to end counts as outside the storage.
        var num1 = (uint)(*(int*)((nint)a + 4));
        // Checks whether the value being pushed lives inside this vector's own storage, since
        // growing would move that storage and leave the value pointer dangling.
        if ((nuint)(nint)_Val >= num1 || (uint)(*(int*)a) > (nuint)(nint)_Val)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        // For example, with first 1000, end 1024 and _Val 1008, the value is inside and its index
        // is (1008 - 1000) >> 3 = 1, so after any growth it is read again at first + 8.
        if ((byte)num != 0)
        {
            // Saves the element index before growing, because the index survives reallocation
            // while the raw pointer does not; each element is 8 bytes.
            var num2 = (uint)(int)((nint)_Val - *(int*)a >> 3);
            // Grows only when the end pointer has reached the capacity pointer.
            if ((int)num1 == *(int*)((nint)a + 8))
            {
                // One more element is requested from nwo, which may move the whole buffer.
                nwo(a, 1);
            }

            // Rebuilds the source address from the saved index against the possibly new buffer.
            ConstructSharedPtrAt((InsertCursor*)((nint)a + 12), (std.ElementIterator*)(*(int*)((nint)a + 4)), (std.ElementIterator*)(((int)num2 * 8) + *(int*)a));
            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 8;
        }
        else
        {
            // Same capacity check as the inside case, applied before copying from the outside
            // value.
            if ((int)num1 == *(int*)((nint)a + 8))
            {
                nwo(a, 1);
            }

            // The value lies outside the storage, so it can be copied from directly after any
            // growth.
            ConstructElement((InsertCursor*)((nint)a + 12), (std.ElementIterator*)(*(int*)((nint)a + 4)), _Val);
            *(int*)((nint)a + 4) = *(int*)((nint)a + 4) + 8;
        }
    }

    [SecurityCritical]
    internal static unsafe std.tr1.SharedCore* GetNodeSelection(std.jc* a)
    {
        // The selection value sits 8 bytes into the node, after two link words, the same place
        // GetNodeValue points to.
        return (std.tr1.SharedCore*)(*(int*)a + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical]
    internal static unsafe bool NodeCursorsDiffer(std.jc* a, std.jc* _Right)
    {
        // Node cursors are equal when they hold the same node address.
        var flag = *(int*)a == *(int*)_Right;
        return !flag;
    }

    /// <summary>
    /// Like CopySharedPointer, except that the shared pair is stored through nyy as a GSelection
    /// pointer.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [SecurityCritical]
    internal static unsafe std.tr1.SharedCore* CopySelectionPointer(std.tr1.SharedCore* a, std.tr1.SharedCore* _Other)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        var numPtr = (std.tr1._Ref_count_base*)(*(int*)((nint)_Other + 4));
        var numPtr1 = (GSelection*)(*(int*)_Other);
        if (numPtr != null && nsx(numPtr))
        {
            nyy((std.tr1.ju*)a, numPtr1, numPtr);
        }

        return (std.tr1.SharedCore*)a;
    }

    [SecurityCritical]
    internal static unsafe void ReleaseSelectionPointer(std.tr1.SharedCore* a)
    {
        // The selection pointer is released through nwu.
        nwu((std.tr1.ju*)a);
    }

    [SecurityCritical]
    internal static unsafe GSelection* GetSelection(std.tr1.SharedCore* a)
    {
        return (GSelection*)(*(int*)a);
    }

    /// <summary>
    /// b is not read; after zeroing, nya is called on the empty pair.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.ElementIterator* InitNullSharedPointer(std.ElementIterator* a, void* b)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        // Both words are zeroed before nya is called on the pointer.
        nya(a, null);
        return a;
    }

    /// <summary>
    /// This getter and GetAnnotationPointerCopy both return the object pointer held in word 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe Annotation* GetAnnotationPointer(std.ElementIterator* a)
    {
        return (Annotation*)(*(int*)a);
    }

    [SecurityCritical]
    internal static unsafe Annotation* GetAnnotationPointerCopy(std.ElementIterator* a)
    {
        return (Annotation*)(*(int*)a);
    }

    [SecurityCritical]
    internal static unsafe void ReleaseSharedList(std.tr1.jl* a)
    {
        nww((std.tr1.jv*)a);
    }

    [SecurityCritical]
    internal static unsafe void ReleaseBarBoxSelectionPointer(std.tr1.jm* a)
    {
        nwy((std.tr1.jw*)a);
    }

    [SecurityCritical]
    internal static unsafe GBarBoxSelection* GetBarBoxSelection(std.tr1.jm* a)
    {
        return (GBarBoxSelection*)(*(int*)a);
    }

    [SecurityCritical]
    internal static unsafe GBarBoxSelection* GetBarBoxSelectionCopy(std.tr1.jm* a)
    {
        return (GBarBoxSelection*)(*(int*)a);
    }

    /// <summary>
    /// Stores the raw stage tool pointer as the buffer's only word.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.jn* InitStageToolBuffer(std.jn* a, StageTool* _Ptr)
    {
        var numPtr = (std.jn*)a;
        *(int*)numPtr = (int)_Ptr;
        return numPtr;
    }

    /// <summary>
    /// The buffer word is not cleared after delete, so the caller must not release it twice.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void ReleaseStageToolArray(std.jn* a)
    {
        // Null buffers are skipped so only allocated storage reaches delete.
        if (*(int*)a != 0)
        {
            delete((void*)(*(int*)a));
        }
    }

    [SecurityCritical]
    internal static unsafe std.jc* GetHolderHead(StateFlagHolder* a, std.jc* b)
    {
        var numPtr = b;
        *(int*)numPtr = *(int*)a;
        return (std.jc*)numPtr;
    }

    [SecurityCritical]
    internal static unsafe void ClearNodeList(StateFlagHolder* a)
    {
        nxd(a);
    }

    [SecurityCritical]
    internal static unsafe void ReleaseNodeList(std.jr* a)
    {
        // The word at offset 0 is passed to delete without a null check.
        delete((void*)(*(int*)a));
    }

    /// <summary>
    /// A node holds one link at offset 0, another at offset 4 (see GetNodeNextPointer) and its
    /// value at offset 8.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.js._Node** GetNodeHeadPointer(std.js._Node* _Pnode)
    {
        return (std.js._Node**)_Pnode;
    }

    [SecurityCritical]
    internal static unsafe std.tr1.SharedCore* GetNodeValue(std.js._Node* _Pnode)
    {
        return (std.tr1.SharedCore*)((nint)_Pnode + 8);
    }

    [System.Runtime.CompilerServices.SpecialName]
    [SecurityCritical]
    internal static unsafe std.jo* CopyNodeAllocator(std.jo* a, std.jo* b)
    {
        return a;
    }

    /// <summary>
    /// True only when first &lt;= _Ptr &lt; end, for example with first 1000 and end 1024, 1016 is
    /// in range and 1024 is not; PushBackElement makes the same test inline.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical]
    internal static unsafe bool IsElementInRange(std.LabelContainer* a, std.ElementIterator* _Ptr)
    {
        int num;
        if ((nuint)(nint)_Ptr >= (uint)(*(int*)((nint)a + 4)) || (uint)(*(int*)a) > (nuint)(nint)_Ptr)
        {
            num = 0;
        }
        else
        {
            num = 1;
        }

        return (byte)num != 0;
    }

    [SecurityCritical]
    internal static unsafe void OrphanElementRange(std.LabelContainer* a, std.ElementIterator* b, std.ElementIterator* c)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    [SecurityCritical]
    internal static unsafe bool NodeCursorsEqual(std.jc* a, std.jc* _Right)
    {
        return *(int*)a == *(int*)_Right;
    }

    [SecurityCritical]
    internal static unsafe SharedHolder* InitSharedHolder(SharedHolder* a, std.js._Node* _Pnode, std.jr* _Plist)
    {
        // Stores the node pointer; _Plist is not read.
        var numPtr = (SharedHolder*)a;
        *(int*)numPtr = (int)_Pnode;
        return numPtr;
    }

    /// <summary>
    /// Zeroes both words to give an empty selection handle.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.tr1.ju* InitEmptySelectionHandle(std.tr1.ju* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return (std.tr1.ju*)a;
    }

    [SecurityCritical]
    internal static unsafe GSelection* GetSelectionTarget(std.tr1.ju* a)
    {
        return (GSelection*)(*(int*)a);
    }

    [SecurityCritical]
    internal static unsafe Annotation* GetSharedPointerTarget(AnnotationSharedBase* a)
    {
        return (Annotation*)(*(int*)a);
    }

    [SecurityCritical]
    internal static unsafe GBarBoxSelection* GetBarBoxSelectionTarget(std.tr1.jw* a)
    {
        return (GBarBoxSelection*)(*(int*)a);
    }

    /// <summary>
    /// Stores _Parg only; the vector argument is not read.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.ForwardCursor* InitForwardCursor(std.ForwardCursor* a, std.ElementIterator* _Parg, std._Container_base0* _Pvector)
    {
        var numPtr = (std.ForwardCursor*)a;
        *(int*)numPtr = (int)_Parg;
        return numPtr;
    }

    [SecurityCritical]
    internal static unsafe void ReleaseStageToolBuffer(std.jn* a)
    {
        // Same null-skipping release as ReleaseStageToolArray.
        if (*(int*)a != 0)
        {
            delete((void*)(*(int*)a));
        }
    }

    [SecurityCritical]
    internal static unsafe std.jd* CopyStageToolDeleter(std.jd* a)
    {
        return a;
    }

    /// <summary>
    /// _Dt is not stored; the owner is just the raw stage tool pointer.
    /// </summary>
    [SecurityCritical]
    internal static unsafe std.jx* InitStageToolOwner(std.jx* a, StageTool* _Ptr, std.jd _Dt)
    {
        var numPtr = (std.jx*)a;
        *(int*)numPtr = (int)_Ptr;
        return numPtr;
    }

    [SecurityCritical]
    internal static unsafe std.js._Node** GetNodeNextPointer(std.js._Node* _Pnode)
    {
        return (std.js._Node**)((nint)_Pnode + 4);
    }

    [SecurityCritical]
    internal static unsafe std.js* InitNodeList(std.js* a, std.jo* _Al)
    {
        // Returns a unchanged; _Al is not read.
        return a;
    }

    [SecurityCritical]
    internal static unsafe void DestroyNode(std.jy* a, std.js._Node* _Ptr, uint __unnamed001)
    {
        // Frees the node memory; the count argument is not read.
        delete((void*)_Ptr);
    }

    [SecurityCritical]
    internal static unsafe std.js._Node* AllocateNodeBlock(std.jy* a, uint _Count)
    {
        // Allocation is delegated to nyd with the count and a second argument of 0.
        return nyd(_Count, 0);
    }

    /// <summary>
    /// A vector with no buffer has both words zero and gives 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe uint GetVectorCount(std.LabelContainer* a)
    {
        // Capacity is (capacity end - first) / 8, counting slots allocated rather than slots
        // filled.
        return (uint)(*(int*)((nint)a + 8) - *(int*)a >> 3);
    }

    /// <summary>
    /// For example, a capacity of 400000000 gives half 200000000, and 536870911 - 200000000 =
    /// 336870911 is less than 400000000, so the proposal is 0 and _Count is returned; a capacity of
    /// 1 proposes 1 + 0 = 1, so a request for 2 returns 2.
    /// </summary>
    [SecurityCritical]
    internal static unsafe uint CalculateVectorGrowth(std.LabelContainer* a, uint _Count)
    {
        uint num;
        var num1 = (uint)(*(int*)((nint)a + 8) - *(int*)a >> 3);
        var num2 = num1 >> 1;
        // Growth is capacity plus half of it, e.g. capacity 8 becomes 12; if that would pass the
        // 536870911 element limit the proposal drops to 0 so the requested count wins below.
        if (536870911u - num2 < num1)
        {
            num = 0;
        }
        else
        {
            num = num2 + num1;
        }

        var num3 = num;
        // The result is never less than the count asked for, so a zero or small capacity still
        // grows enough.
        if (num < _Count)
        {
            num3 = _Count;
        }

        return num3;
    }

    [SecurityCritical]
    internal static unsafe std.jc* InitNodeCursor(std.jc* a, std.js._Node* _Pnode, std.jr* _Plist)
    {
        var numPtr = (std.jc*)a;
        *(int*)numPtr = (int)_Pnode;
        return numPtr;
    }

    [SecurityCritical]
    internal static unsafe void ReleaseStageTool(std.jd* a, StageTool* _Ptr)
    {
        // The deleter a is not read; the tool's memory is freed directly.
        delete((void*)_Ptr);
    }

    [SecurityCritical]
    internal static unsafe std.jd* GetStageToolDeleter(std.jx* a)
    {
        return (std.jd*)a;
    }

    [SecurityCritical]
    internal static unsafe std.jz* InitNodeListCursor(std.jz* a, std.js._Node* _Pnode, std.jr* _Plist)
    {
        var numPtr = (std.jz*)a;
        *(int*)numPtr = (int)_Pnode;
        return numPtr;
    }

    [SecurityCritical]
    internal static unsafe __POSITION* GetRecordPosition(RecordList* a)
    {
        // Returns the word at offset 4 as the position where a walk over the records starts.
        return (__POSITION*)(*(int*)((nint)a + 4));
    }

    /// <summary>
    /// Each record node stores its next link at offset 0 and the record at offset 8; the position
    /// is advanced to the next node, which may be null at the end, before the current record's
    /// address is returned.
    /// </summary>
    [SecurityCritical]
    internal static unsafe GRecord* GetNextRecord(RecordList* a, __POSITION** rPosition)
    {
        var numPtr = (RecordList.CNode*)(*(int*)rPosition);
        *(int*)rPosition = *(int*)numPtr;
        return (GRecord*)((nint)numPtr + 8);
    }
}
