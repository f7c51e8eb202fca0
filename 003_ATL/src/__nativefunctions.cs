// Native functions of ATL (the database editing application's MFC screens) that the decompiled code calls
// and the tree lacks: the Windows, MFC, GDI+ and C runtime imports, and the part's own native functions.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    // The C runtime's plain operator new and delete; the part itself holds only their placement forms.
    [DllImport("MSVCR100.dll", EntryPoint = "??2@YAPAXI@Z", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint size);

    [DllImport("MSVCR100.dll", EntryPoint = "??3@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p);

    // Globals of the native image that the code reads and writes.

    /// <summary>
    /// Index of the last record the find-next search matched (see its caller in Module1.AttributeDialogs.cs).
    /// </summary>
    internal static int bvj;

    /// <summary>
    /// Screen width and height plus one (GetSystemMetrics 2 and 3), set at start-up.
    /// </summary>
    internal static int kjf;

    /// <summary>
    /// Read together with kjf; the summary above kjf covers both values.
    /// </summary>
    internal static int kjd;

    /// <summary>
    /// CompareStrings' options: ljm reverses the order, ljn compares without case.
    /// </summary>
    internal static bool ljm;

    /// <summary>
    /// Both flags start false, so CompareStrings keeps normal order and compares case-sensitively
    /// until code sets them.
    /// </summary>
    internal static bool ljn;

    /// <summary>
    /// The error log that update reports are copied to, or null.
    /// </summary>
    internal static unsafe GFileMemErrorLog* mlv;

    /// <summary>
    /// Has no initializer, so it holds 0.0f until code assigns it.
    /// </summary>
    internal static float fFiddleFactor;

    /// <summary>
    /// The list controls' sort callbacks (LVM_SORTITEMS) of the expression builder's attributes and
    /// constants pages.
    /// </summary>
    internal static unsafe delegate*<int, int, int, int> fdk = &CompareSortItems;

    /// <summary>
    /// Set at type load to the address of CompareConstantsItems. Its int(int, int, int) shape
    /// matches the last parameter of the SendMessageA overload further down.
    /// </summary>
    internal static unsafe delegate*<int, int, int, int> ffa = &CompareConstantsItems;

    /// <summary>
    /// Holds the registered function pointers as IntPtr because a List cannot hold function pointer
    /// types. It stays null until the first registration.
    /// </summary>
    private static System.Collections.Generic.List<IntPtr> exitFunctions;

    /// <summary>
    /// The C++/CLI runtime's managed atexit: the function runs once when the process or the domain
    /// ends, the last registered first. Returns 0 as the C runtime does on success.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> func)
    {
        // Only the first registration creates the list and hooks the two events; later calls go
        // straight to Add.
        if (exitFunctions == null)
        {
            // The list exists before either handler can run, so runAll never sees null.
            exitFunctions = new System.Collections.Generic.List<IntPtr>();
            // One handler serves both events, so whichever event fires first runs the whole list.
            EventHandler runAll = (sender, e) =>
            {
                // Walks from the end, so registrations A, B, C run as C, B, A.
                for (int i = exitFunctions.Count - 1; i >= 0; i--)
                {
                    // Turns the stored IntPtr back into the callable pointer.
                    delegate*<void> exitFunction = (delegate*<void>)exitFunctions[i];
                    // The entry is removed before it is called, so if the second event also fires
                    // each function still runs only once. A function that registers another during
                    // this pass appends at index i, which this pass has already passed, so it is
                    // left for a later event.
                    exitFunctions.RemoveAt(i);
                    // If this call throws, the entries below i have not run yet and remain in the
                    // list.
                    exitFunction();
                }
            };
            // ProcessExit is one of the two triggers.
            AppDomain.CurrentDomain.ProcessExit += runAll;
            // DomainUnload is the other; because entries are removed as they run, the later event
            // finds nothing left to run.
            AppDomain.CurrentDomain.DomainUnload += runAll;
        }
        // Appends after hooking, so the newest entry runs first.
        exitFunctions.Add((IntPtr)func);
        // Always returns 0; no failure is ever reported.
        return 0;
    }

    /// <summary>
    /// Takes no arguments and returns a pointer to a native AFX_MSGMAP, the MFC structure that
    /// pairs a message-entry table with a link to its base class map.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* aaac();

    /// <summary>
    /// Cdecl with no arguments and no result, so any effect it has stays inside the native image.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aacu();

    /// <summary>
    /// ThisCall puts arg0, the CdbRecordset, in ECX as the C++ this pointer. arg1 is an 8-bit
    /// character pointer and arg2 a VARIANT that must already be initialized before native code
    /// reads or writes it.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aait(CdbRecordset* arg0, sbyte* arg1, tagVARIANT* arg2);

    /// <summary>
    /// Both buffers arrive as raw StdStringBuffer pointers, the first in ECX as this. The two uint
    /// values follow on the stack in order.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aaks(StdStringBuffer* arg0, StdStringBuffer* arg1, uint arg2, uint arg3);

    /// <summary>
    /// The char pointer result holds UTF-16 code units in C# terms. Cdecl means the caller pops
    /// both arguments.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* aalo(uint arg0, int arg1);

    /// <summary>
    /// U1 marshals each of the six bools as a single byte, 0 or 1, the layout of a C++ bool, rather
    /// than the four-byte Win32 BOOL the marshaler uses by default.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abkl(GTreeNodeIcon* arg0, int arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, [MarshalAs(UnmanagedType.U1)] bool arg3, [MarshalAs(UnmanagedType.U1)] bool arg4, [MarshalAs(UnmanagedType.U1)] bool arg5, [MarshalAs(UnmanagedType.U1)] bool arg6, [MarshalAs(UnmanagedType.U1)] bool arg7);

    /// <summary>
    /// Cdecl free function: the int comes first, then a GStatusUpdate pointer that must stay valid
    /// for the whole call.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abru(int arg0, GStatusUpdate* arg1);

    /// <summary>
    /// Cdecl with a single int argument and no result.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abrv(int arg0);

    /// <summary>
    /// arg0 and the result share the type GUpdateAllWeblinksActionPage*. ThisCall passes arg0 in
    /// ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUpdateAllWeblinksActionPage* abtk(GUpdateAllWeblinksActionPage* arg0);

    /// <summary>
    /// Returns a native AFX_MSGMAP pointer and takes nothing; Cdecl leaves stack cleanup to the
    /// caller.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* abtp();

    /// <summary>
    /// The page pointer goes in ECX, and the result comes back typed as the same page class.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUpdateAllWeblinksSetupPage* abug(GUpdateAllWeblinksSetupPage* arg0);

    /// <summary>
    /// Another no-argument getter for a native AFX_MSGMAP.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* abul();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer. MFC message maps are static data, so the pointer stays valid
    /// for the life of the module.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* abvd();

    /// <summary>
    /// ThisCall on a GUpdateAllWeblinksWizard; nothing comes back.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abvg(GUpdateAllWeblinksWizard* arg0);

    /// <summary>
    /// No-argument Cdecl call that returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* abvx();

    /// <summary>
    /// Cdecl taking one int; it has no result to check.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abwo(int arg0);

    /// <summary>
    /// GUpdateHandler goes in ECX; the view, the int and the CObject pointer follow on the stack in
    /// that order.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abwu(GUpdateHandler* arg0, CView* arg1, int arg2, CObject* arg3);

    /// <summary>
    /// The only argument is the GUpdateInfoListImpl this pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abxg(GUpdateInfoListImpl* arg0);

    /// <summary>
    /// ThisCall on an ItemArray with two ints after it.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abyi(ItemArray* arg0, int arg1, int arg2);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer; no arguments.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* abzq();

    /// <summary>
    /// Takes only the dialog as this and returns nothing.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abzt(GUpdaterEditMatchedItemsDlg* arg0);

    /// <summary>
    /// The AssocMap goes in ECX and the int on the stack.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abzx(AssocMap* arg0, int arg1);

    /// <summary>
    /// A ReportArray this pointer, an int, then a GUpdateReportInfo pointer, in that order.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acas(ReportArray* arg0, int arg1, GUpdateReportInfo* arg2);

    /// <summary>
    /// Cdecl getter for a native AFX_MSGMAP.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* acaz();

    /// <summary>
    /// Runs on a GUpdaterItemListPage passed in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acba(GUpdaterItemListPage* arg0);

    /// <summary>
    /// No-argument call that returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* acbm();

    /// <summary>
    /// ThisCall with one uint after the page; the result is typed as the same page class as arg0.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUpdaterListResultsPage* accc(GUpdaterListResultsPage* arg0, uint arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer and takes nothing.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* acch();

    /// <summary>
    /// The trailing bool crosses as one byte through U1; the AssocMap pointer comes before it.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acci(GUpdaterListResultsPage* arg0, AssocMap* arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

    /// <summary>
    /// Cdecl getter that returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* accp();

    /// <summary>
    /// Another AFX_MSGMAP getter with no arguments.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* acdb();

    /// <summary>
    /// ThisCall on a GUpdaterProgressDlg, with no further arguments.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acdf(GUpdaterProgressDlg* arg0);

    /// <summary>
    /// The GUpdaterRecordTreeImpl is the only argument, passed in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acdr(GUpdaterRecordTreeImpl* arg0);

    /// <summary>
    /// __POSITION is MFC's opaque list-position handle; the bool after it is one byte wide through
    /// U1.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acdv(GUpdaterRecordTreeImpl* arg0, __POSITION* arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

    /// <summary>
    /// Same parameter shape as acdv above: a tree, a position and a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acdw(GUpdaterRecordTreeImpl* arg0, __POSITION* arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

    /// <summary>
    /// Takes a tree and a __POSITION and returns a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint acdx(GUpdaterRecordTreeImpl* arg0, __POSITION* arg1);

    /// <summary>
    /// The return is read as one byte through U1, so any nonzero low byte counts as true.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acen(UpdateDataStruct* arg0);

    /// <summary>
    /// ThisCall on a GUpdaterResult with no other arguments.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aceq(GUpdaterResult* arg0);

    /// <summary>
    /// No-argument AFX_MSGMAP getter.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* acfm();

    /// <summary>
    /// _TREEITEM* is the HTREEITEM handle type of the tree-view control.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acfo(GUpdaterResultsPage* arg0, _TREEITEM* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* acgy();

    /// <summary>
    /// The result is a CObject pointer, which callers can check against a CRuntimeClass before
    /// casting.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* achk(GUpdaterSelectDBPage* arg0);

    /// <summary>
    /// Cdecl, no arguments, returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* achp();

    /// <summary>
    /// Its bool result is one byte wide through U1.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool achr(GUpdaterSelectDBPage* arg0);

    /// <summary>
    /// Another AFX_MSGMAP getter.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* acic();

    /// <summary>
    /// ThisCall on a GUpdaterSetupPage.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acie(GUpdaterSetupPage* arg0);

    /// <summary>
    /// Same signature as acie: only the setup page as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acif(GUpdaterSetupPage* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* acik();

    /// <summary>
    /// No-argument AFX_MSGMAP getter.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* aciu();

    /// <summary>
    /// Takes only the table setup page in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acix(GUpdaterTableSetupPage* arg0);

    /// <summary>
    /// Returns a native CRuntimeClass, the MFC type record used by IsKindOf and dynamic creation.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* acoa();

    /// <summary>
    /// Both arguments are raw native pointers; the list control is this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acou(GVirtListCtrl* arg0, GVirtListImplBase* arg1);

    /// <summary>
    /// Three overloads share the export name ActivateWindow. This one passes a CWnd as this under
    /// ThisCall.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ActivateWindow(CWnd* arg0);

    /// <summary>
    /// Same export as the overload above, but called Cdecl with a uint on the stack; the argument's
    /// static type picks which form runs.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ActivateWindow(uint arg0);

    /// <summary>
    /// The int form, also Cdecl; a call with an int literal binds here rather than to the uint
    /// form.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ActivateWindow(int arg0);

    /// <summary>
    /// ThisCall on a GWindowPlacement.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acwe(GWindowPlacement* arg0);

    /// <summary>
    /// Returns an 8-bit character pointer read from the ConstStringBuffer given in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* acyw(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// One-argument form: only the NativeStringBuffer as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acyy(ATL.NativeStringBuffer* arg0);

    /// <summary>
    /// Two-argument overload of the same export, with an untyped pointer after the buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acyy(ATL.NativeStringBuffer* arg0, void* arg1);

    /// <summary>
    /// ThisCall on an untyped object, so any pointer compiles here; the result is a CWnd pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* acyz(void* arg0, int arg1);

    /// <summary>
    /// Takes only the NativeStringBuffer in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aczc(ATL.NativeStringBuffer* arg0);

    /// <summary>
    /// A CArchive, a buffer pointer and a uint size go in; a uint comes back.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint aczi(CArchive* arg0, void* arg1, uint arg2);

    /// <summary>
    /// Same argument shape as aczi but with no result.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aczj(CArchive* arg0, void* arg1, uint arg2);

    /// <summary>
    /// Returns a uint taken from the CArchive passed as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint aczl(CArchive* arg0);

    /// <summary>
    /// Hands one uint to the CArchive passed in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aczm(CArchive* arg0, uint arg1);

    /// <summary>
    /// Untyped this pointer; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aczo(void* arg0);

    /// <summary>
    /// CWnd overload of aczp with an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aczp(CWnd* arg0, int arg1);

    /// <summary>
    /// WindowBase overload of the same export with a uint; both forms use ThisCall.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aczp(WindowBase* arg0, uint arg1);

    /// <summary>
    /// Maps an HWND to a WindowBase pointer; the HWND goes in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WindowBase* aczz(HWND__* arg0);

    /// <summary>
    /// Cdecl overload of the same name that takes an int and returns a CComboBox pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CComboBox* aczz(int arg0);

    /// <summary>
    /// A CImageList this pointer followed by uint, int, int, uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adaa(CImageList* arg0, uint arg1, int arg2, int arg3, uint arg4);

    /// <summary>
    /// _IMAGELIST* is the HIMAGELIST handle type; it travels in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CImageList* adab(_IMAGELIST* arg0);

    /// <summary>
    /// Cdecl int overload of adab that returns a CImageList pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CImageList* adab(int arg0);

    /// <summary>
    /// Takes a string buffer as this and an untyped pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adae(ATL.NativeStringBuffer* arg0, void* arg1);

    /// <summary>
    /// tagDRAWITEMSTRUCT is the owner-draw record, which carries the item rectangle, the HDC and
    /// the item state.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adak(CTabCtrl* arg0, tagDRAWITEMSTRUCT* arg1);

    /// <summary>
    /// Returns an 8-bit character pointer from a ConstStringBuffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* adal(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Cdecl with one uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adap(uint arg0);

    /// <summary>
    /// ThisCall on an MFC CGdiObject.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adaq(CGdiObject* arg0);

    /// <summary>
    /// A CGdiObject plus an untyped pointer; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adaw(CGdiObject* arg0, void* arg1);

    /// <summary>
    /// The toolbar goes in ECX, followed by int, uint, uint and int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adbg(CToolBar* arg0, int arg1, uint arg2, uint arg3, int arg4);

    /// <summary>
    /// The last three arguments are pointers, so the callee can write through them; pass the
    /// addresses of locals.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adbh(CToolBar* arg0, int arg1, uint* arg2, uint* arg3, int* arg4);

    /// <summary>
    /// ThisCall on a CDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adbk(CDialog* arg0);

    /// <summary>
    /// Takes a MSG pointer that must stay valid until the call returns.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adbp(CDialog* arg0, tagMSG* arg1);

    /// <summary>
    /// A CWnd and an int in; an int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adbq(CWnd* arg0, int arg1);

    /// <summary>
    /// Only the dialog as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcc(CDialog* arg0);

    /// <summary>
    /// A list control and an int index go in; a uint comes back.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint adcd(CListCtrl* arg0, int arg1);

    /// <summary>
    /// Cdecl int overload of adcg.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcg(int arg0);

    /// <summary>
    /// CPlex is MFC's chain of memory blocks behind its collections; this overload passes it as
    /// this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcg(CPlex* arg0);

    /// <summary>
    /// Takes a NativeStringBuffer and an 8-bit string and returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adcj(ATL.NativeStringBuffer* arg0, sbyte* arg1);

    /// <summary>
    /// A CArchive as this plus two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcl(CArchive* arg0, int arg1, int arg2);

    /// <summary>
    /// A CStringList as this and an untyped pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcn(CStringList* arg0, void* arg1);

    /// <summary>
    /// Takes only the CStringList.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcq(CStringList* arg0);

    /// <summary>
    /// ThisCall on a CWnd.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcu(CWnd* arg0);

    /// <summary>
    /// ThisCall on an HtmlControl.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcv(HtmlControl* arg0);

    /// <summary>
    /// ThisCall on an MFC CHtmlView.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcw(CHtmlView* arg0);

    /// <summary>
    /// ThisCall form with an untyped object and an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcx(void* arg0, sbyte* arg1);

    /// <summary>
    /// Cdecl form of the same export name with two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcx(int arg0, int arg1);

    /// <summary>
    /// Four floats follow the manager and an int id. The result is a GConstraint pointer owned on
    /// the native side.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GConstraint* AddControlConstraint(GConstraintManager* arg0, int arg1, float arg2, float arg3, float arg4, float arg5);

    /// <summary>
    /// Same as the overload above but identifies the control by CWnd pointer instead of int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GConstraint* AddControlConstraint(GConstraintManager* arg0, CWnd* arg1, float arg2, float arg3, float arg4, float arg5);

    /// <summary>
    /// Takes a CWnd and returns a CFrameWnd pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CFrameWnd* adde(CWnd* arg0);

    /// <summary>
    /// The collection part is this; the form part is the single argument.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddFormPart(GFormsCollectionPart* arg0, GFormPart* arg1);

    /// <summary>
    /// Both arrays arrive by pointer; the result is a GGridGraphPoint pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGridGraphPoint* AddGraphPoint(GDBGridGraphPlus* arg0, DoubleArray* arg1, ElementArray* arg2);

    /// <summary>
    /// ThisCall: the list in ECX, the grid control on the stack.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddGridControlToList(GridControlList* arg0, GGridControl* arg1);

    /// <summary>
    /// nint is pointer-sized, 32 bits in the process layout that ThisCall needs.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe nint addh(int arg0);

    /// <summary>
    /// ThisCall on a GAddParameter.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddParameter(GAddParameter* arg0);

    /// <summary>
    /// A CStringList as this and the string buffer to pass in.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddStringToList(CStringList* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// ThisCall with the list in ECX and one UpdateDataStruct pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddUpdateData(UpdateDataList* arg0, UpdateDataStruct* arg1);

    /// <summary>
    /// Two records in; a one-byte bool out through U1.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool addz(GRecord* arg0, GRecord* arg1);

    /// <summary>
    /// Cdecl: an int, six one-byte bools and a uint, all popped by the caller.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aded(int arg0, [MarshalAs(UnmanagedType.U1)] bool arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, [MarshalAs(UnmanagedType.U1)] bool arg3, [MarshalAs(UnmanagedType.U1)] bool arg4, [MarshalAs(UnmanagedType.U1)] bool arg5, [MarshalAs(UnmanagedType.U1)] bool arg6, uint arg7);

    /// <summary>
    /// Four one-byte bools in; an int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adee([MarshalAs(UnmanagedType.U1)] bool arg0, [MarshalAs(UnmanagedType.U1)] bool arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// Turns an HDC into a CDC pointer; the handle rides in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CDC* ader(HDC__* arg0);

    /// <summary>
    /// Returns an int for the CWnd passed as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adfg(CWnd* arg0);

    /// <summary>
    /// ThisCall on a CDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adge(CDialog* arg0);

    /// <summary>
    /// The sheet is this and the page is the one argument.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adgk(CPropertySheet* arg0, CPropertyPage* arg1);

    /// <summary>
    /// Untyped this pointer; returns GUnits.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUnits* adgw(void* arg0);

    /// <summary>
    /// A view and a CPrintInfo in; an int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adhv(CView* arg0, CPrintInfo* arg1);

    /// <summary>
    /// Only the view as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adhw(CView* arg0);

    /// <summary>
    /// CWnd overload of adib with an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adib(CWnd* arg0, int arg1);

    /// <summary>
    /// WindowBase overload of adib with a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adib(WindowBase* arg0, uint arg1);

    /// <summary>
    /// Untyped this; returns a CPen pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CPen* adig(void* arg0);

    /// <summary>
    /// Returns an int from the property page given in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adjf(CPropertyPage* arg0);

    /// <summary>
    /// Returns a native CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* adji();

    /// <summary>
    /// Another CRuntimeClass getter; no arguments.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* adjw();

    /// <summary>
    /// A CWnd, two ints, then two RECT pointers.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adki(CWnd* arg0, int arg1, int arg2, tagRECT* arg3, tagRECT* arg4);

    /// <summary>
    /// Takes a window and a MSG; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adkt(WindowBase* arg0, tagMSG* arg1);

    /// <summary>
    /// ThisCall on an MFC COleDropTarget.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adkx(COleDropTarget* arg0);

    /// <summary>
    /// A drop target and an untyped pointer; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adky(COleDropTarget* arg0, void* arg1);

    /// <summary>
    /// Both arguments are GLinkGroup pointers; the first is this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adld(GLinkGroup* arg0, GLinkGroup* arg1);

    /// <summary>
    /// tagCREATESTRUCTA is the ANSI CREATESTRUCT that window creation passes on.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adml(CView* arg0, tagCREATESTRUCTA* arg1);

    /// <summary>
    /// Same parameter shape as CCmdTarget::OnCmdMsg: command id, notification code, extra data and
    /// handler info.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adms(CView* arg0, uint arg1, int arg2, void* arg3, AFX_CMDHANDLERINFO* arg4);

    /// <summary>
    /// Returns an untyped pointer for the window and the int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* admw(WindowBase* arg0, int arg1);

    /// <summary>
    /// Untyped this, a uint and an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void admx(void* arg0, uint arg1, sbyte* arg2);

    /// <summary>
    /// A CWnd and an int in; an int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adne(CWnd* arg0, int arg1);

    /// <summary>
    /// The property page is this; the int follows.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adnm(CPropertyPage* arg0, int arg1);

    /// <summary>
    /// Returns an int for the property page in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adop(CPropertyPage* arg0);

    /// <summary>
    /// Passes a native std.exception as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adpu(std.exception* arg0);

    /// <summary>
    /// ThisCall on GUnits.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adrt(GUnits* arg0);

    /// <summary>
    /// Two tree cursors; the first is this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adsd(GTreeCursor* arg0, GTreeCursor* arg1);

    /// <summary>
    /// ThisCall on a single GTreeCursor.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adse(GTreeCursor* arg0);

    /// <summary>
    /// Same shape as adse: one cursor as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adsj(GTreeCursor* arg0);

    /// <summary>
    /// Same parameter shape as CObject::IsKindOf: an object and the CRuntimeClass to test against.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adsv(CObject* arg0, CRuntimeClass* arg1);

    /// <summary>
    /// Both arguments are GGraphBase pointers.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void advj(GGraphBase* arg0, GGraphBase* arg1);

    /// <summary>
    /// ThisCall on a COleDataSource.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void advq(COleDataSource* arg0);

    /// <summary>
    /// Two parameter value lists; the first goes in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adwl(GParameterValueList* arg0, GParameterValueList* arg1);

    /// <summary>
    /// ThisCall on a GComboTgt.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adxm(GComboTgt* arg0);

    /// <summary>
    /// ThisCall on a GButtonTgt.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adxq(GButtonTgt* arg0);

    /// <summary>
    /// Same shape as adxq: a GButtonTgt as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adxr(GButtonTgt* arg0);

    /// <summary>
    /// ThisCall on a GStaticTextTgt.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adxt(GStaticTextTgt* arg0);

    /// <summary>
    /// An error log and a string buffer in; an int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adxx(GErrorLog* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Takes a UTF-16 char pointer in ECX and returns an 8-bit character pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* adxy(char* arg0);

    /// <summary>
    /// Two string buffers, then a one-byte bool; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aecc(GUnits* arg0, ATL.NativeStringBuffer* arg1, ATL.NativeStringBuffer* arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// A tree control, an HTREEITEM and a uint; returns a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint aedg(CTreeCtrl* arg0, _TREEITEM* arg1, uint arg2);

    /// <summary>
    /// std._Container_base0 is the Standard Library's empty container base.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aeez(std._Container_base0* arg0);

    /// <summary>
    /// Cdecl: int, CControlBar pointer, int, int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aefw(int arg0, CControlBar* arg1, int arg2, int arg3);

    /// <summary>
    /// Two GEditableProperty pointers in, one out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GEditableProperty* aeip(GEditableProperty* arg0, GEditableProperty* arg1);

    /// <summary>
    /// ThisCall on a CWnd.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aeiq(CWnd* arg0);

    /// <summary>
    /// ThisCall on a CView.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aejd(CView* arg0);

    /// <summary>
    /// Two GSeriesGraph pointers; the first is this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aeku(GSeriesGraph* arg0, GSeriesGraph* arg1);

    /// <summary>
    /// ThisCall on a CPropertyPage.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aelx(CPropertyPage* arg0);

    /// <summary>
    /// Returns an int for the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aemh(CPropertyPage* arg0);

    /// <summary>
    /// A COleVariant as this and an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aems(COleVariant* arg0, sbyte* arg1);

    /// <summary>
    /// ThisCall on an MFC COleDispatchDriver.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aemt(COleDispatchDriver* arg0);

    /// <summary>
    /// Same shape as DoDataExchange: a CDataExchange after the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aeod(GLegendView* arg0, CDataExchange* arg1);

    /// <summary>
    /// Returns a native CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* aeog();

    /// <summary>
    /// Another CRuntimeClass getter.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* aeox();

    /// <summary>
    /// Returns an int for the property page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aeqf(CPropertyPage* arg0);

    /// <summary>
    /// Returns an int for the property sheet.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aeqg(CPropertySheet* arg0);

    /// <summary>
    /// A sheet and a page in; an int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aeqh(CPropertySheet* arg0, CPropertyPage* arg1);

    /// <summary>
    /// A CStringArray as this, an int and an untyped pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aerw(CStringArray* arg0, int arg1, void* arg2);

    /// <summary>
    /// A CPtrArray, an int index and the pointer value.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aesf(CPtrArray* arg0, int arg1, void* arg2);

    /// <summary>
    /// A CPtrArray as this and two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aesh(CPtrArray* arg0, int arg1, int arg2);

    /// <summary>
    /// tagWINDOWPOS is the record WM_WINDOWPOSCHANGED passes on.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aeso(CControlBar* arg0, tagWINDOWPOS* arg1);

    /// <summary>
    /// Only the pointer array as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aesq(CPtrArray* arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* aess();

    /// <summary>
    /// A control bar and a CREATESTRUCTA; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aest(CControlBar* arg0, tagCREATESTRUCTA* arg1);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* aesv();

    /// <summary>
    /// Cdecl with a single int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aetb(int arg0);

    /// <summary>
    /// A CdbBSTR as this and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aetg(CdbBSTR* arg0, int arg1);

    /// <summary>
    /// ThisCall on a CdbOleObject.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aetn(CdbOleObject* arg0);

    /// <summary>
    /// Two CdbOleObject pointers; the first is this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aeto(CdbOleObject* arg0, CdbOleObject* arg1);

    /// <summary>
    /// Returns a COM IUnknown pointer; whoever keeps it must follow COM reference counting with
    /// Release.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IUnknown* aetp(CdbOleObject* arg0, int arg1, int arg2);

    /// <summary>
    /// A CdbDBEngine as this and six ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aetr(CdbDBEngine* arg0, int arg1, int arg2, int arg3, int arg4, int arg5, int arg6);

    /// <summary>
    /// A window, a RECT pointer and a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aexq(CWnd* arg0, tagRECT* arg1, uint arg2);

    /// <summary>
    /// Returns an UpdateItem pointer chosen by the int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe UpdateItem* aexv(ItemListBase* arg0, int arg1);

    /// <summary>
    /// ThisCall even though arg0 is an 8-bit string, so the string pointer travels in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* afbh(sbyte* arg0, int arg1);

    /// <summary>
    /// MFC's AfxFindResourceHandle takes a resource name and type as UTF-16 strings and returns the
    /// module that holds the resource.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* AfxFindResourceHandle(char* arg0, char* arg1);

    /// <summary>
    /// Passes an integer id and an integer type in place of the two string pointers, as
    /// MAKEINTRESOURCE values do.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* AfxFindResourceHandle(ushort arg0, int arg1);

    /// <summary>
    /// AfxGetModuleState returns the current module's MFC state, which holds the per-module data
    /// such as its resource handle.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MODULE_STATE* AfxGetModuleState();

    /// <summary>
    /// Winapi by default, so the callee pops its single int.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _AfxGetMouseScrollLines(int arg0);

    /// <summary>
    /// Returns the IAtlStringMgr that MFC CString objects allocate their buffers from.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.IAtlStringMgr* AfxGetStringManager();

    /// <summary>
    /// Throws an MFC CArchiveException with the given cause and file name; control does not return
    /// normally.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowArchiveException(int arg0, char* arg1);

    /// <summary>
    /// The second argument takes the place of the file-name pointer from the overload above.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowArchiveException(int arg0, int arg1);

    /// <summary>
    /// Throws CInvalidArgException; code after the call does not run.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowInvalidArgException();

    /// <summary>
    /// Throws CMemoryException, the same path MFC takes when an allocation fails.
    /// </summary>
    [DllImport("mfc100u.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowMemoryException();

    /// <summary>
    /// Prepares a VARIANT before use; calling it on one that already holds data drops that data
    /// without freeing it.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxVariantInit(tagVARIANT* arg0);

    /// <summary>
    /// Writes the length prefix of an MFC serialized string. A length of 10 takes one byte; a
    /// length of 300 takes a 0xFF marker byte and then a 16-bit 300.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxWriteStringLength(CArchive* arg0, uint arg1, int arg2);

    /// <summary>
    /// ThisCall with a char** as the this pointer; arg1 through arg3 follow on the stack.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AllocateConversionBuffer(sbyte** arg0, int arg1, sbyte* arg2, int arg3);

    /// <summary>
    /// Appends a uint count of 8-bit characters and returns the same kind of string pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StdString* AppendCString(std.StdString* arg0, sbyte* arg1, uint arg2);

    /// <summary>
    /// Takes a count and a single 8-bit character.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AppendFill(std.StdString* arg0, uint arg1, sbyte arg2);

    /// <summary>
    /// The column control is this and the item is the argument.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AppendItem(GColumnControl* arg0, GColumnControlItem* arg1);

    /// <summary>
    /// Two CStringList pointers; the first is this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AppendStrings(CStringList* arg0, CStringList* arg1);

    /// <summary>
    /// ThisCall on a GUnitBuilderDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ApplyBuilderUnit(GUnitBuilderDialog* arg0);

    /// <summary>
    /// Returns an int for the constraints dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ApplyPendingMove(GParamConstraintsDlg* arg0);

    /// <summary>
    /// A CArchive, a buffer and a uint size; returns a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ArchiveRead(CArchive* arg0, void* arg1, uint arg2);

    /// <summary>
    /// Returns a uint from the archive passed in ECX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ArchiveReadCount(CArchive* arg0);

    /// <summary>
    /// Same argument shape as ArchiveRead but returns nothing.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ArchiveWrite(CArchive* arg0, void* arg1, uint arg2);

    /// <summary>
    /// Passes one uint to the archive.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ArchiveWriteCount(CArchive* arg0, uint arg1);

    /// <summary>
    /// Two uints, an 8-bit string and a uint follow the target string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StdString* AssignCString(std.StdString* arg0, uint arg1, uint arg2, sbyte* arg3, uint arg4);

    /// <summary>
    /// Both arguments are string buffers; the first is this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignNativeString(ATL.NativeStringBuffer* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Two GDBRange pointers.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignRange(GDBRange* arg0, GDBRange* arg1);

    /// <summary>
    /// Two StdVector pointers; the first is this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignStdVector(StdVector* arg0, StdVector* arg1);

    /// <summary>
    /// Source string plus two uints; returns the target string pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StdString* AssignString(std.StdString* arg0, std.StdString* arg1, uint arg2, uint arg3);

    /// <summary>
    /// Buffer-to-buffer overload that returns the target buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.NativeStringBuffer* AssignString(ATL.NativeStringBuffer* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Overload that takes an 8-bit C string as the source.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.NativeStringBuffer* AssignString(ATL.NativeStringBuffer* arg0, sbyte* arg1);

    /// <summary>
    /// ATL's AtlThrow raises an exception for the HRESULT passed in and does not return normally.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AtlThrow(int arg0);

    /// <summary>
    /// Builds an HRESULT from the thread's last Win32 error and throws it.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AtlThrowLastWin32();

    /// <summary>
    /// Attaches an HDC to the CDC in ECX; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AttachDeviceContext(CDC* arg0, HDC__* arg1);

    /// <summary>
    /// A GDI object wrapper and a raw handle.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AttachGdiObject(CGdiObject* arg0, void* arg1);

    /// <summary>
    /// Cdecl with one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AttachHandle(int arg0);

    /// <summary>
    /// Cdecl with two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AttachHeaderWindow(int arg0, int arg1);

    /// <summary>
    /// A CMenu and an HMENU handle; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AttachMenu(CMenu* arg0, HMENU__* arg1);

    /// <summary>
    /// ThisCall on a CDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseDialogInit(CDialog* arg0);

    /// <summary>
    /// ThisCall on a CDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseDialogOnDestroy(CDialog* arg0);

    /// <summary>
    /// Returns an int for the property page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BaseInitDialog(CPropertyPage* arg0);

    /// <summary>
    /// Same parameter shape as OnHScroll: scroll code, position and scroll bar.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseOnHScroll(CWnd* arg0, uint arg1, uint arg2, CScrollBar* arg3);

    /// <summary>
    /// ThisCall on a property page; returns nothing.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseOnKillActive(CPropertyPage* arg0);

    /// <summary>
    /// Returns an int for the property page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BaseOnKillActiveResult(CPropertyPage* arg0);

    /// <summary>
    /// Returns an int for the property page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BaseOnSetActive(CPropertyPage* arg0);

    /// <summary>
    /// Vertical twin of BaseOnHScroll with the same parameters.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseOnVScroll(CWnd* arg0, uint arg1, uint arg2, CScrollBar* arg3);

    /// <summary>
    /// ThisCall on a GPropertyPage.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BasePageInit(GPropertyPage* arg0);

    /// <summary>
    /// Returns an int for the sheet.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BasePropertySheetOnInitDialog(GBasePropertySheet* arg0);

    /// <summary>
    /// Same parameter shape as WindowProc: message, wParam and lParam. lParam is 32 bits, which
    /// fits the x86 layout ThisCall implies.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BaseWindowProc(CWnd* arg0, uint arg1, uint arg2, int arg3);

    /// <summary>
    /// Cdecl with one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BeginAppWaitCursor(int arg0);

    /// <summary>
    /// MFC BeginWaitCursor shows the wait cursor until a matching EndWaitCursor; calls nest by
    /// count.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BeginWaitCursor(CCmdTarget* arg0);

    /// <summary>
    /// The destination HDC is typed as int here; the source HDC is arg5 and the raster operation is
    /// arg8.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BitBlt(int arg0, int arg1, int arg2, int arg3, int arg4, HDC__* arg5, int arg6, int arg7, uint arg8);

    /// <summary>
    /// ThisCall on a GFilterLeaves.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BuildFilterLeaves(GFilterLeaves* arg0);

    /// <summary>
    /// Under Cdecl on x86 the float result comes back on the x87 stack, not in EAX.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float CalculateLayoutFiddle();

    /// <summary>
    /// ThisCall on a CDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CallBaseDialogHandler(CDialog* arg0);

    /// <summary>
    /// ThisCall on a CWnd.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CallDefault(CWnd* arg0);

    /// <summary>
    /// ThisCall on a CWnd.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CallDefaultHandler(CWnd* arg0);

    /// <summary>
    /// Returns an int for the window.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CallDefaultWindowProc(CWnd* arg0);

    /// <summary>
    /// calloc zero-fills count × size bytes and returns null on failure, including when the product
    /// overflows.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* calloc(uint arg0, uint arg1);

    /// <summary>
    /// CDialog::EndDialog ends a modal dialog, and DoModal then returns the int given here.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CDialog__EndDialog(CDialog* arg0, int arg1);

    /// <summary>
    /// MFC's CDialog::OnInitDialog, called with the dialog as this.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CDialog__OnInitDialog(CDialog* arg0);

    /// <summary>
    /// MFC CenterWindow centers the window over its owner, or over the main window when there is no
    /// owner.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CenterWindow(CWnd* arg0);

    /// <summary>
    /// Checks arg3 and clears the other items in the range from arg1 to arg2; arg4 selects by
    /// command or by position.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CheckMenuRadioItem(HMENU__* arg0, uint arg1, uint arg2, uint arg3, uint arg4);

    /// <summary>
    /// A data struct as this and an AssocMap.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearAssocMap(UpdateDataStruct* arg0, AssocMap* arg1);

    /// <summary>
    /// A form part as this and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearFormPartContents(GFormPart* arg0, int arg1);

    /// <summary>
    /// ThisCall on a GridControlList.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearGridControlList(GridControlList* arg0);

    /// <summary>
    /// ThisCall on a PointerArray.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearPointerArray(PointerArray* arg0);

    /// <summary>
    /// ThisCall on a StructArray.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearStructArray(StructArray* arg0);

    /// <summary>
    /// The window handle is typed as int; the POINT is converted in place from client to screen
    /// coordinates.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClientToScreen(int arg0, tagPOINT* arg1);

    /// <summary>
    /// Returns the list control's header; the CHeaderCtrl pointer can be temporary.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CHeaderCtrl* CListCtrl__GetHeaderCtrl(CListCtrl* arg0);

    /// <summary>
    /// ThisCall on a CDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CloseDialog(CDialog* arg0);

    /// <summary>
    /// Returns the finished metafile handle; the DC is no longer valid after this.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HENHMETAFILE__* CloseEnhMetaFile(HDC__* arg0);

    /// <summary>
    /// When arg1 is nonzero the returned IDataObject has been AddRef'd and must be released by the
    /// caller.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IDataObject* COleDataObject__GetIDataObject(COleDataObject* arg0, int arg1);

    /// <summary>
    /// Asks whether the data object offers clipboard format arg1; arg2 is an optional FORMATETC
    /// pointer.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int COleDataObject__IsDataAvailable(COleDataObject* arg0, int arg1, void* arg2);

    /// <summary>
    /// Registers the given window as an OLE drop target with MFC.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void COleDropTarget__Register(COleDropTarget* arg0, CWnd* arg1);

    /// <summary>
    /// Raises a _com_error for the HRESULT passed in and does not return normally.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _com_issue_error(int arg0);

    /// <summary>
    /// A combo box, an index and the buffer that receives the text.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ComboGetLBText(CComboBox* arg0, int arg1, ATL.NativeStringBuffer* arg2);

    /// <summary>
    /// Two constant sets, an update data struct and a command.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CompareConstants(GConstants* arg0, GConstants* arg1, UpdateDataStruct* arg2, GExternalUpdateCommand* arg3);

    /// <summary>
    /// Same shape as CompareConstants, over GParameters.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CompareParameters(GParameters* arg0, GParameters* arg1, UpdateDataStruct* arg2, GExternalUpdateCommand* arg3);

    /// <summary>
    /// Binds this file's own CompareString export, not the Win32 function of the same name.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CompareString(std.StdString* arg0, uint arg1, uint arg2, sbyte* arg3, uint arg4);

    /// <summary>
    /// A socket object, an 8-bit host string and a uint; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ConnectSocket(CAsyncSocket* arg0, sbyte* arg1, uint arg2);

    /// <summary>
    /// No-argument getter for an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* ConstantsPageMessageMap();

    /// <summary>
    /// Same shape as OnSize: the size type, then the new width and height.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstraintManagerOnSize(GConstraintManager* arg0, uint arg1, int arg2, int arg3);

    /// <summary>
    /// Takes and returns a GImportGDBAttributesPage pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GImportGDBAttributesPage* ConstructAttributesPage(GImportGDBAttributesPage* arg0);

    /// <summary>
    /// A CDataExchange as this, the window, then an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructDataExchange(CDataExchange* arg0, CWnd* arg1, int arg2);

    /// <summary>
    /// Takes and returns a GDelayedWaitCursorThread pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDelayedWaitCursorThread* ConstructDelayedWaitCursorThread(GDelayedWaitCursorThread* arg0);

    /// <summary>
    /// Takes and returns a GDocument pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDocument* ConstructDocument(GDocument* arg0);

    /// <summary>
    /// Takes and returns a GEditFrame pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GEditFrame* ConstructEditFrame(GEditFrame* arg0);

    /// <summary>
    /// Takes and returns a GFrameWnd pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GFrameWnd* ConstructFrameWindow(GFrameWnd* arg0);

    /// <summary>
    /// A graph data view in; a CObject pointer out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* ConstructGraphDataView(GGraphDataView* arg0);

    /// <summary>
    /// A graph view in; a CObject pointer out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* ConstructGraphView(GGraphView* arg0);

    /// <summary>
    /// Takes and returns a GHeaderCtrl pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GHeaderCtrl* ConstructHeaderCtrl(GHeaderCtrl* arg0);

    /// <summary>
    /// Three uints and a one-byte bool follow the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUpdaterItemListPage* ConstructItemListPage(GUpdaterItemListPage* arg0, uint arg1, uint arg2, uint arg3, [MarshalAs(UnmanagedType.U1)] bool arg4);

    /// <summary>
    /// Four uints follow the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUpdaterItemTreePage* ConstructItemTreePage(GUpdaterItemTreePage* arg0, uint arg1, uint arg2, uint arg3, uint arg4);

    /// <summary>
    /// A ListControlMap and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructListControlMap(ListControlMap* arg0, int arg1);

    /// <summary>
    /// Takes and returns a GImportGDBLocatePage pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GImportGDBLocatePage* ConstructLocatePage(GImportGDBLocatePage* arg0);

    /// <summary>
    /// A GNullCommand and a uint; returns the command pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GNullCommand* ConstructNullCommand(GNullCommand* arg0, uint arg1);

    /// <summary>
    /// Takes and returns a GImportGDBSelectPage pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GImportGDBSelectPage* ConstructSelectPage(GImportGDBSelectPage* arg0);

    /// <summary>
    /// One-argument overload: only the buffer to set up.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructString(ATL.NativeStringBuffer* arg0);

    /// <summary>
    /// Overload that takes an 8-bit C string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructString(ATL.NativeStringBuffer* arg0, sbyte* arg1);

    /// <summary>
    /// Overload that takes another NativeStringBuffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructString(ATL.NativeStringBuffer* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// A tree edit as this and the tree control it belongs to.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GTreeEdit* ConstructTreeEdit(GTreeEdit* arg0, CTreeCtrl* arg1);

    /// <summary>
    /// Takes and returns a GTreeView pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GTreeView* ConstructTreeView(GTreeView* arg0);

    /// <summary>
    /// Takes and returns a GWeblinksServerUploadSetupPage pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GWeblinksServerUploadSetupPage* ConstructUploadSetupPage(GWeblinksServerUploadSetupPage* arg0);

    /// <summary>
    /// Takes and returns a GView pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GView* ConstructView(GView* arg0);

    /// <summary>
    /// Returns an 8-bit character pointer from the buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* ConstStringBuffer__GetString(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Returns a one-byte bool through U1.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ConstStringBuffer__IsEmpty(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// ThisCall with the 8-bit string itself in ECX; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ConvertAnsiToBstr(sbyte* arg0);

    /// <summary>
    /// Reads a SYSTEMTIME and writes a double through arg1; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ConvertSystemTimeToOleDate(_SYSTEMTIME* arg0, double* arg1);

    /// <summary>
    /// A data struct as this, then the destination and source maps.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyAssocMap(UpdateDataStruct* arg0, AssocMap* arg1, AssocMap* arg2);

    /// <summary>
    /// Two string buffers; the first is this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyConstructString(ATL.NativeStringBuffer* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// ThisCall on a COleDataSource.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyDataSourceToClipboard(COleDataSource* arg0);

    /// <summary>
    /// Two NativeStringBuffer pointers.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyNativeString(ATL.NativeStringBuffer* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Two GParameterValues pointers.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyParameterValues(GParameterValues* arg0, GParameterValues* arg1);

    /// <summary>
    /// Two GDBRange pointers.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyRange(GDBRange* arg0, GDBRange* arg1);

    /// <summary>
    /// Copies the RECT at arg1 into the RECT at arg0.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyRect(tagRECT* arg0, tagRECT* arg1);

    /// <summary>
    /// Returns the page's PROPSHEETPAGE record as raw bytes.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* CPropertyPage__GetPSP(CPropertyPage* arg0);

    /// <summary>
    /// MFC AddPage appends a page; the sheet shows pages in the order they were added.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CPropertySheet__AddPage(CPropertySheet* arg0, CPropertyPage* arg1);

    /// <summary>
    /// Runs the sheet modally and returns IDOK, IDCANCEL, or ID_WIZFINISH for a wizard.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CPropertySheet__DoModal(CPropertySheet* arg0);

    /// <summary>
    /// Returns the active page as raw bytes rather than as a typed page.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* CPropertySheet__GetActivePage(CPropertySheet* arg0);

    /// <summary>
    /// Switches the sheet to the given page.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CPropertySheet__SetActivePage(CPropertySheet* arg0, CPropertyPage* arg1);

    /// <summary>
    /// A part, a command target, a uint and a one-byte bool; returns a GCommand pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCommand* CreateBaseCommand(GPart* arg0, CCmdTarget* arg1, uint arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// Same parameter shape as CoCreateInstance: CLSID, outer unknown for aggregation and class
    /// context. A negative int result means failure.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateComInstance(ComObjectPtr* arg0, _GUID* arg1, IUnknown* arg2, uint arg3);

    /// <summary>
    /// The bitmap takes the format of the DC passed in; a fresh memory DC holds only a 1×1
    /// monochrome bitmap.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateCompatibleBitmap(int arg0, int arg1, int arg2);

    /// <summary>
    /// A form part and a one-byte bool in; a COleDataSource out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe COleDataSource* CreateDataSource(GFormPart* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// Same parameter shape as CEdit::Create: style, rectangle, parent and control id.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateEdit(CEdit* arg0, uint arg1, tagRECT* arg2, CWnd* arg3, uint arg4);

    /// <summary>
    /// A null file name records into memory; the bounding RECT is in 0.01 mm units.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HDC__* CreateEnhMetaFileA(HDC__* arg0, sbyte* arg1, tagRECT* arg2, sbyte* arg3);

    /// <summary>
    /// Filter-part counterpart of CreateDataSource.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe COleDataSource* CreateFilterDataSource(GFilterPart* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// Fourteen arguments in Win32 order: height, width, escapement, orientation, weight, then the
    /// byte flags and the face name.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateFontA(int arg0, int arg1, int arg2, int arg3, int arg4, byte arg5, byte arg6, byte arg7, byte arg8, byte arg9, byte arg10, byte arg11, byte arg12, sbyte* arg13);

    /// <summary>
    /// An image list and the CDC to build it against.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CreateRecordImageList(GRecordImageList* arg0, CDC* arg1);

    /// <summary>
    /// Returns a brush of the COLORREF given; it must be deleted with DeleteObject.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateSolidBrush(uint arg0);

    /// <summary>
    /// Returns only the state bits named in the arg2 mask.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint CTreeCtrl__GetItemState(CTreeCtrl* arg0, _TREEITEM* arg1, uint arg2);

    /// <summary>
    /// Passes the current message to the window's default procedure.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CWnd__Default(CWnd* arg0);

    /// <summary>
    /// Unknown handles get a temporary CWnd that MFC frees at idle time, so the pointer must not be
    /// kept.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* CWnd__FromHandle(HWND__* arg0);

    /// <summary>
    /// Returns the frame window that contains this window, or null.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CFrameWnd* CWnd__GetParentFrame(CWnd* arg0);

    /// <summary>
    /// Marks the whole client area for repainting.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CWnd__Invalidate(CWnd* arg0);

    /// <summary>
    /// Sets the caption or text of the window from an 8-bit string.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CWnd__SetWindowTextA(CWnd* arg0, sbyte* arg1);

    /// <summary>
    /// arg1 is a Win32 SW_ code such as SW_HIDE or SW_SHOW.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CWnd__ShowWindow(CWnd* arg0, int arg1);

    /// <summary>
    /// Attaches an existing HWND to the CWnd so that MFC routes its messages.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CWnd__SubclassWindow(CWnd* arg0, HWND__* arg1);

    /// <summary>
    /// Passes a function pointer together with the object it receives.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> arg0, void* arg1);

    /// <summary>
    /// Two datasets in; a one-byte bool out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DatasetsEqual(GDataset* arg0, GDataset* arg1);

    /// <summary>
    /// While saving, reports a validation failure when arg1 is outside the range arg2 to arg3.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDV_MinMaxInt(CDataExchange* arg0, int arg1, int arg2, int arg3);

    /// <summary>
    /// Moves combo box text between control arg1 and the string buffer.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_CBString(CDataExchange* arg0, int arg1, ATL.NativeStringBuffer* arg2);

    /// <summary>
    /// Moves a check box state between control arg1 and an int.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Check(CDataExchange* arg0, int arg1, void* arg2);

    /// <summary>
    /// Subclasses control arg1 into the given MFC object the first time it runs.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Control(CDataExchange* arg0, int arg1, void* arg2);

    /// <summary>
    /// Moves the index of the selected radio button in the group, where -1 means none.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Radio(CDataExchange* arg0, int arg1, int* arg2);

    /// <summary>
    /// Moves the edit control's text between control arg1 and the target.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Text(CDataExchange* arg0, int arg1, void* arg2);

    /// <summary>
    /// Returns an int for the window.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DefaultWindowProc(CWnd* arg0);

    /// <summary>
    /// Frees the critical section's resources; it must not be entered again afterwards.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* arg0);

    /// <summary>
    /// Returns nonzero on success; on failure GetLastError gives the reason.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DeleteFileA(sbyte* arg0);

    /// <summary>
    /// arg2 holds MF_BYCOMMAND or MF_BYPOSITION and decides how arg1 is read. A submenu is
    /// destroyed with its item.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DeleteMenu(HMENU__* arg0, uint arg1, uint arg2);

    /// <summary>
    /// ThisCall on the constants page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteSelectedConstant(GDatabaseConstantsPage* arg0);

    /// <summary>
    /// Takes only the buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyNativeString(ATL.NativeStringBuffer* arg0);

    /// <summary>
    /// Takes only the buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyString(ATL.NativeStringBuffer* arg0);

    /// <summary>
    /// ThisCall on a CWaitCursor.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyWaitCursor(CWaitCursor* arg0);

    /// <summary>
    /// Takes a GridParameter as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestructGridParameter(GridParameter* arg0);

    /// <summary>
    /// Takes a ListControlMap as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestructListControlMap(ListControlMap* arg0);

    /// <summary>
    /// Takes a GRecord as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestructRecord(GRecord* arg0);

    /// <summary>
    /// Takes a NativeStringBuffer as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestructString(ATL.NativeStringBuffer* arg0);

    /// <summary>
    /// Returns the HDC that was attached to the CDC.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HDC__* DetachDeviceContext(CDC* arg0);

    /// <summary>
    /// Cdecl with one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DetachHandle(int arg0);

    /// <summary>
    /// Turns an HDC into a CDC pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CDC* DeviceContextFromHandle(HDC__* arg0);

    /// <summary>
    /// Untyped this pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DialogOnInitDialog(void* arg0);

    /// <summary>
    /// ThisCall on a CDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DialogOnOK(CDialog* arg0);

    /// <summary>
    /// A dialog and a MSG; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DialogPreTranslateMessage(CDialog* arg0, tagMSG* arg1);

    /// <summary>
    /// Two GDiscrete pointers in; a one-byte bool out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool DiscretesEqual(GDiscrete* arg0, GDiscrete* arg1);

    /// <summary>
    /// No-argument AFX_MSGMAP getter.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* DiscretesPageMessageMap();

    /// <summary>
    /// Sends the message to its window procedure and returns that procedure's result.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DispatchMessageA(tagMSG* arg0);

    /// <summary>
    /// ThisCall on a DiscreteMap.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DisposeDiscreteMap(DiscreteMap* arg0);

    /// <summary>
    /// ThisCall on a GExternalRecordTree.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DisposeRecordTree(GExternalRecordTree* arg0);

    /// <summary>
    /// ThisCall on an UpdateDataStruct.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DisposeUpdateData(UpdateDataStruct* arg0);

    /// <summary>
    /// ThisCall on an UpdateItem.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DisposeUpdateItem(UpdateItem* arg0);

    /// <summary>
    /// arg2 picks the dock bar id; arg3 is an optional RECT pointer, where null lets MFC choose the
    /// place.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DockControlBar(CFrameWnd* arg0, CControlBar* arg1, uint arg2, void* arg3);

    /// <summary>
    /// Converts arg2 points in place from device to logical units.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DPtoLP(HDC__* arg0, tagPOINT* arg1, int arg2);

    /// <summary>
    /// Nonzero arg1 makes the window accept WM_DROPFILES.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DragAcceptFiles(int arg0, int arg1);

    /// <summary>
    /// arg2 chooses the edge type and arg3 the border flags.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DrawEdge(HDC__* arg0, tagRECT* arg1, uint arg2, uint arg3);

    /// <summary>
    /// Draws by XOR, so drawing the same RECT twice erases it.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DrawFocusRect(HDC__* arg0, tagRECT* arg1);

    /// <summary>
    /// arg2 is the control type and arg3 its state.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DrawFrameControl(HDC__* arg0, tagRECT* arg1, uint arg2, uint arg3);

    /// <summary>
    /// ThisCall on the gallery dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EditSelectedItem(GGalleryDialog* arg0);

    /// <summary>
    /// Takes a ConstStringBuffer as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EmptyString(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Cdecl with two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnableAppModeless(int arg0, int arg1);

    /// <summary>
    /// A CWnd and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnableControl(CWnd* arg0, int arg1);

    /// <summary>
    /// A form edit and a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnableFormControls(GFormEdit* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// Returns the item's previous state, or 0xFFFFFFFF when the item does not exist.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint EnableMenuItem(int arg0, uint arg1, uint arg2);

    /// <summary>
    /// Returns nonzero when the window was disabled before the call.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EnableWindow(HWND__* arg0, int arg1);

    /// <summary>
    /// Same API with the handle typed as int.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EnableWindow(int arg0, int arg1);

    /// <summary>
    /// MFC CWnd::EnableWindow, called with the window as this.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EnableWindow(CWnd* arg0, int arg1);

    /// <summary>
    /// A CWnd and an int; returns an int.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EnableWindowControl(CWnd* arg0, int arg1);

    /// <summary>
    /// A CWnd and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnableWindowItem(CWnd* arg0, int arg1);

    /// <summary>
    /// A CWnd and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnableWnd(CWnd* arg0, int arg1);

    /// <summary>
    /// Cdecl with one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EndAppWaitCursor(int arg0);

    /// <summary>
    /// A dialog and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EndDialogWith(CDialog* arg0, int arg1);

    /// <summary>
    /// ThisCall on an editable list.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EndEditing(GEditableListControl* arg0);

    /// <summary>
    /// Returns nonzero only when all four coordinates match.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EqualRect(tagRECT* arg0, tagRECT* arg1);

    /// <summary>
    /// A static three-argument Equals; it does not override object.Equals, which takes one
    /// argument.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool Equals(double arg0, double arg1, int arg2);

    /// <summary>
    /// Takes a start and a count after the string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EraseFrom(std.StdString* arg0, uint arg1, uint arg2);

    /// <summary>
    /// Copies a std::exception_ptr from arg1 to arg0.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(std._Exception_ptr* arg0, std._Exception_ptr* arg1);

    /// <summary>
    /// Builder and data exchange; DoDataExchange shape.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ExchangeExpressionBuilderData(GExpressionBuilder* arg0, CDataExchange* arg1);

    /// <summary>
    /// Grid, exchange, value list and options.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ExchangeNamedParameterGrid(GNamedParameterGrid* arg0, CDataExchange* arg1, NamedParameterValueList* arg2, ParameterGridOptions* arg3);

    /// <summary>
    /// Grid, exchange and values.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ExchangeParameterGrid(GParameterGrid* arg0, CDataExchange* arg1, GParameterValues* arg2);

    /// <summary>
    /// ThisCall on the gallery dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ExecuteCtrlDown(GGalleryDialog* arg0);

    /// <summary>
    /// Writes an int through arg1 and fills the second buffer; returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ExtractHTTPStatus(ATL.NativeStringBuffer* arg0, int* arg1, ATL.NativeStringBuffer* arg2);

    /// <summary>
    /// arg3 holds the ETO_ flags, arg4 the clip RECT, arg6 the character count and arg7 optional
    /// spacing.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ExtTextOutA(HDC__* arg0, int arg1, int arg2, uint arg3, tagRECT* arg4, sbyte* arg5, uint arg6, int* arg7);

    /// <summary>
    /// ThisCall on a GValidatingDataExchange.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FailValidation(GValidatingDataExchange* arg0);

    /// <summary>
    /// Cdecl with an int and a CStringList.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FillDiscreteData(int arg0, CStringList* arg1);

    /// <summary>
    /// ThisCall on the data grid dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FillEditDataGrid(GEditDataGridDlg* arg0);

    /// <summary>
    /// ThisCall on the constraints dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FillParameterList(GParamConstraintsDlg* arg0);

    /// <summary>
    /// Same shape as FillDiscreteData.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FillPictureData(int arg0, CStringList* arg1);

    /// <summary>
    /// Fills with the given brush without selecting it into the DC; the right and bottom edges are
    /// excluded.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FillRect(HDC__* arg0, tagRECT* arg1, HBRUSH__* arg2);

    /// <summary>
    /// Same shape as CDC::FillSolidRect: x, y, width, height, COLORREF.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FillSolidRect(CDC* arg0, int arg1, int arg2, int arg3, int arg4, uint arg5);

    /// <summary>
    /// ThisCall on the constants page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FillUnitCombo(GDatabaseConstantsPage* arg0);

    /// <summary>
    /// Same shape as FillDiscreteData.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FillUnitSystemData(int arg0, CStringList* arg1);

    /// <summary>
    /// Two GFilter pointers in; a one-byte bool out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool FiltersEqual(GFilter* arg0, GFilter* arg1);

    /// <summary>
    /// An 8-bit string in ECX and an int; returns a pointer into the string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* FindChar(sbyte* arg0, int arg1);

    /// <summary>
    /// Same argument shape as CreateBaseCommand.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCommand* FindCommand(GPart* arg0, CCmdTarget* arg1, uint arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// Buffer overload of FindDiscrete.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool FindDiscrete(GDiscretes* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Int overload of FindDiscrete.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool FindDiscrete(GDiscretes* arg0, int arg1);

    /// <summary>
    /// Returns an int index from a string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindGroupIndex(GGalleryGroupsDialog* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Same shape as FindChar.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* FindLastCharacter(sbyte* arg0, int arg1);

    /// <summary>
    /// Returns an int index for a GridParameter.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindParameterItem(GParamConstraintsDlg* arg0, GridParameter* arg1);

    /// <summary>
    /// Returns null when the module has no resource of that name and type.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HRSRC__* FindResourceA(HINSTANCE__* arg0, sbyte* arg1, sbyte* arg2);

    /// <summary>
    /// Two 8-bit strings; returns a pointer into the first.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* FindSubstring(sbyte* arg0, sbyte* arg1);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool FindUnit(GUnits* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Returns an int for an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindValueIndex(GParamConstraintsDlg* arg0, int arg1);

    /// <summary>
    /// A null parent searches top-level windows; arg1 is the child to start after.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* FindWindowExA(HWND__* arg0, HWND__* arg1, sbyte* arg2, sbyte* arg3);

    /// <summary>
    /// Returns a GConstant pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GConstant* FirstConstantEntry(GConstants* arg0);

    /// <summary>
    /// Returns a GParameter pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GParameter* FirstParameterEntry(GParameters* arg0);

    /// <summary>
    /// Returns a GUnit pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUnit* FirstUnitEntry(GUnits* arg0);

    /// <summary>
    /// With FORMAT_MESSAGE_ALLOCATE_BUFFER the system allocates arg4, which must then be freed with
    /// LocalFree.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint FormatMessageA(uint arg0, void* arg1, uint arg2, uint arg3, sbyte* arg4, uint arg5, sbyte** arg6);

    /// <summary>
    /// Draws a one-unit border around the RECT with the brush.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FrameRect(HDC__* arg0, tagRECT* arg1, HBRUSH__* arg2);

    /// <summary>
    /// free on a null pointer does nothing.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* arg0);

    /// <summary>
    /// CPlex overload, ThisCall.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeDataChain(CPlex* arg0);

    /// <summary>
    /// Int overload, Cdecl.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeDataChain(int arg0);

    /// <summary>
    /// CPlex overload, ThisCall.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreePlexChain(CPlex* arg0);

    /// <summary>
    /// Int overload, Cdecl.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreePlexChain(int arg0);

    /// <summary>
    /// In 32-bit Windows this call has no effect; the resource lives as long as its module.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeResource(void* arg0);

    /// <summary>
    /// HWND in; CWnd pointer out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* FromHandle(HWND__* arg0);

    /// <summary>
    /// The int picks the dataset.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* GDatabase__GetDataset(GDatabase* arg0, int arg1);

    /// <summary>
    /// Returns the dataset count as an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GDatabase__GetDatasetCount(GDatabase* arg0);

    // The database's language, numbered as LuceneSearch.DatabaseLanguage.
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GDatabase__GetLanguage(GDatabase* arg0);

    /// <summary>
    /// Returns the path as an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GDatabase__GetPathName(GDatabase* arg0);

    /// <summary>
    /// Returns the attribute count.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GDataset__GetAttributeCount(GDataset* arg0);

    /// <summary>
    /// The int picks the attribute; returns an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GDataset__GetAttributeName(GDataset* arg0, int arg1);

    /// <summary>
    /// Returns an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GDataset__GetName(GDataset* arg0);

    /// <summary>
    /// An int and a record pointer; returns a record pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* GDataset__GetRecord(GDataset* arg0, int arg1, GRecord* arg2);

    /// <summary>
    /// Returns the record count.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GDataset__GetRecordCount(GDataset* arg0);

    /// <summary>
    /// Memory from GdipAlloc must go back through GdipFree.
    /// </summary>
    [DllImport("gdiplus.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GdipAlloc(uint arg0);

    /// <summary>
    /// Writes the clone's handle through arg1; Status 0 means Ok.
    /// </summary>
    [DllImport("gdiplus.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipCloneStringFormat(Gdiplus.GpStringFormat* arg0, Gdiplus.GpStringFormat** arg1);

    /// <summary>
    /// arg2 is the ARGB background; the caller deletes the HBITMAP it gets back.
    /// </summary>
    [DllImport("gdiplus.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipCreateHBITMAPFromBitmap(Gdiplus.GpImage* arg0, HBITMAP__** arg1, uint arg2);

    /// <summary>
    /// Draws the image scaled into the rectangle x, y, width, height.
    /// </summary>
    [DllImport("gdiplus.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipDrawImageRectI(Gdiplus.GpGraphics* arg0, Gdiplus.GpImage* arg1, int arg2, int arg3, int arg4, int arg5);

    /// <summary>
    /// Draws arg3 − 1 segments, so 4 points give 3 lines.
    /// </summary>
    [DllImport("gdiplus.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipDrawLinesI(Gdiplus.GpGraphics* arg0, Gdiplus.GpPen* arg1, Gdiplus.Point* arg2, int arg3);

    /// <summary>
    /// FillMode decides overlap: Alternate uses even-odd filling and Winding fills any enclosed
    /// area.
    /// </summary>
    [DllImport("gdiplus.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipFillPolygonI(Gdiplus.GpGraphics* arg0, Gdiplus.GpBrush* arg1, Gdiplus.Point* arg2, int arg3, Gdiplus.FillMode arg4);

    /// <summary>
    /// Frees memory that came from GdipAlloc.
    /// </summary>
    [DllImport("gdiplus.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GdipFree(void* arg0);

    /// <summary>
    /// Applies to later drawing on that Graphics.
    /// </summary>
    [DllImport("gdiplus.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipSetSmoothingMode(Gdiplus.GpGraphics* arg0, Gdiplus.SmoothingMode arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetAddParameterThisMessageMap();

    /// <summary>
    /// Returns the element at the int index as an untyped pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetArrayElement(PointerArray* arg0, int arg1);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetAttributesPageRuntimeClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetAttributesPageThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetBarThisMessageMap();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetBaseRuntimeClass();

    /// <summary>
    /// Returns the DC's background COLORREF.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetBkColor(HDC__* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetBuilderDialogThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetBuilderThisMessageMap();

    /// <summary>
    /// Returns one 8-bit character at the int index.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte GetCharAt(ATL.ConstStringBuffer* arg0, int arg1);

    /// <summary>
    /// Returns the number of characters copied, 0 on failure.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetClassNameA(HWND__* arg0, sbyte* arg1, int arg2);

    /// <summary>
    /// left and top are always 0, so right and bottom give the width and height.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetClientRect(HWND__* arg0, tagRECT* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetCollectionThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetComboThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetCompactThisMessageMap();

    /// <summary>
    /// Returns a GConstant pointer for the row index.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GConstant* GetConstantAt(CListCtrl* arg0, int arg1);

    /// <summary>
    /// Returns a GConstants pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GConstants* GetConstants(GDatabase* arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetConstantsPageRuntimeClass();

    /// <summary>
    /// Cdecl, int in and int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetContainerCount(int arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetControlTargetRuntimeClass();

    /// <summary>
    /// Writes the text into the buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetControlText(CWnd* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetConversionsDialogThisMessageMap();

    /// <summary>
    /// An int and a one-byte bool; returns a CPtrList pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CPtrList* GetCrossLineTargets(GGridCtrlCollection* arg0, int arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

    /// <summary>
    /// If the buffer is too small it returns the size needed, counting the terminator.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetCurrentDirectoryA(uint arg0, sbyte* arg1);

    /// <summary>
    /// arg1 is an OBJ_ type such as OBJ_FONT.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetCurrentObject(HDC__* arg0, uint arg1);

    /// <summary>
    /// Returns a GDataDocument pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataDocument* GetDatasetDocument(GDataset* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetDatePickerThisMessageMap();

    /// <summary>
    /// A zero handle gives the screen DC; every DC must be returned through ReleaseDC.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HDC__* GetDC(int arg0);

    /// <summary>
    /// arg1 is a clip region and arg2 holds DCX_ flags.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HDC__* GetDCEx(HWND__* arg0, HRGN__* arg1, uint arg2);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetDelayedWaitCursorThreadRuntimeClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetDelayedWaitCursorThreadThisMessageMap();

    /// <summary>
    /// Returns the desktop window handle.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetDesktopWindow();

    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetDeviceCaps(int arg0, int arg1);

    /// <summary>
    /// Index LOGPIXELSX returns the DC's horizontal dots per inch, 96 at 100 percent scaling.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDeviceCaps(HDC__* arg0, int arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetDialogBarThisMessageMap();

    /// <summary>
    /// The int is the control id.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* GetDialogItem(CWnd* arg0, int arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetDialogThisMessageMap();

    /// <summary>
    /// Cdecl, int in and int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDiscreteDataIndex(int arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetDocumentThisClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetDocumentThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetEditableThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetEditDataGridThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetEditFormThisMessageMap();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetEditFrameThisClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetEditThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetEquivalenceDialogThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFakeProgressThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFieldEditThisMessageMap();

    /// <summary>
    /// Returns 0xFFFFFFFF (INVALID_FILE_ATTRIBUTES) when the path does not exist or cannot be read.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetFileAttributesA(sbyte* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFilterBarThisMessageMap();

    /// <summary>
    /// Cdecl, int in and int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetFilterDataId(int arg0);

    /// <summary>
    /// Cdecl, int in and dataset out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* GetFilterDataset(int arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFilterPartThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFiltersCollectionThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFindNamePageThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFindRecordDialogThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFindRecordListThisMessageMap();

    /// <summary>
    /// Returns a CWnd pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* GetFirstGridControlWindow(GGridParent* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFixedParametersThisMessageMap();

    /// <summary>
    /// Returns null when the focus window belongs to another thread's input queue.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetFocus();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFormPartThisMessageMap();

    /// <summary>
    /// Returns the forms collection part.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GFormsCollectionPart* GetFormsCollection(GDatabasePart* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFormViewThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetFrameThisMessageMap();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetFrameWndBaseRuntimeClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetGalleryDialogThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetGraphControlMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetGraphDataViewMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetGraphFrameThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetGraphViewMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetGridControlMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetGridThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetGroupsThisMessageMap();

    /// <summary>
    /// ATL.dll export with the same shape as the MFC CListCtrl__GetHeaderCtrl above.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CHeaderCtrl* GetHeaderCtrl(CListCtrl* arg0);

    /// <summary>
    /// Returns a pointer to the slot, so callers can read or write it in place.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* GetIntMapValueRef(IntMap* arg0, int arg1);

    /// <summary>
    /// Returns the check state of the row as an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetItemCheck(CListCtrl* arg0, int arg1);

    /// <summary>
    /// Returns the number of items.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetItemCount(GColumnControl* arg0);

    /// <summary>
    /// Returns an int for the item index.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetItemEnd(GColumnControl* arg0, int arg1);

    /// <summary>
    /// Returns an int for the item index.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetItemLength(GColumnControl* arg0, int arg1);

    /// <summary>
    /// Returns an int for the item index.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetItemStart(GColumnControl* arg0, int arg1);

    /// <summary>
    /// The high bit set means the key is down; the low bit is the toggle state.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetKeyState(int arg0);

    /// <summary>
    /// Must be read right after the failing call, before another API call overwrites it.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetLastError();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetLaunchThisMessageMap();

    /// <summary>
    /// Returns the length as an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetLength(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Same shape as GetCrossLineTargets.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CPtrList* GetLineTargets(GGridCtrlCollection* arg0, int arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

    /// <summary>
    /// Returns a pointer to the slot.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* GetListControlSlot(ListControlMap* arg0, int arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetListCtrlThisMessageMap();

    /// <summary>
    /// Nine arguments after the list control; returns an int.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetListItem(CListCtrl* arg0, int arg1, int arg2, uint arg3, int arg4, int arg5, uint arg6, uint arg7, int arg8);

    /// <summary>
    /// Returns a GGalleryListCtrl.Data pointer for the row.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGalleryListCtrl.Data* GetListItemData(CListCtrl* arg0, int arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetLocatePageThisMessageMap();

    /// <summary>
    /// CMapStringToPtr keys on strings; this returns a pointer to the value slot for the 8-bit key.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** GetMapSlot(CMapStringToPtr* arg0, sbyte* arg1);

    /// <summary>
    /// Returns a pointer to an int slot.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* GetMapValueSlot(SimpleMap* arg0, int arg1);

    /// <summary>
    /// Returns 0xFFFFFFFF when the item opens a submenu.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetMenuItemID(HMENU__* arg0, int arg1);

    /// <summary>
    /// A null name gives the handle of the process's executable.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* GetModuleHandleA(sbyte* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetNamedParametersMessageMap();

    /// <summary>
    /// Nonzero arg2 searches backwards.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetNextDlgTabItem(int arg0, HWND__* arg1, int arg2);

    /// <summary>
    /// Thiscall with a double result, which comes back on the x87 stack.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetNumericValue(GConstant* arg0, GNumericProperty.ConversionType arg1);

    /// <summary>
    /// With a null buffer it returns the size needed; otherwise the number of bytes written.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetObjectA(void* arg0, int arg1, void* arg2);

    /// <summary>
    /// Returns a pointer-sized value.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe nint GetOpenFileNameStruct(CFileDialog* arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetPageBaseRuntimeClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetParamConstraintsListMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetParamConstraintsMessageMap();

    /// <summary>
    /// Returns a GParameters pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GParameters* GetParameters(GDatabase* arg0);

    /// <summary>
    /// Returns the value stored at the __POSITION.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GParameterValue* GetParameterValueAt(ParameterList* arg0, __POSITION* arg1);

    /// <summary>
    /// Int-handle overload.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetParent(int arg0);

    /// <summary>
    /// HWND overload; returns null for a top-level window that has no owner.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetParent(HWND__* arg0);

    /// <summary>
    /// Cdecl, int in and int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetPictureDataIndex(int arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetPicturePropertiesThisMessageMap();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetPointerListThisClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetPreviewThisMessageMap();

    /// <summary>
    /// Returns a DEVMODE pointer of the same type that GlobalUnlock below takes.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _devicemodeA* GetPrinterDevMode(CPrintDialog* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetProgressThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetPropertiesThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetPropertyPageThisMessageMap();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetRegisteredRuntimeClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetResponseThisMessageMap();

    /// <summary>
    /// Also writes an HWND through arg1.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* GetSafeOwnerWindow(int arg0, HWND__** arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetSelectPageThisMessageMap();

    /// <summary>
    /// Returns a GCESConstSettings pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCESConstSettings* GetSettings();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetSettingsDialogThisMessageMap();

    /// <summary>
    /// Returns a pointer-sized value.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe nint GetSharedSettings();

    /// <summary>
    /// arg4 is in and out: it holds the buffer size going in and the bytes written coming out.
    /// </summary>
    [DllImport("WS2_32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int getsockopt(uint arg0, int arg1, int arg2, sbyte* arg3, int* arg4);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetStaticControlThisClass();

    /// <summary>
    /// Returns an 8-bit character pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetString(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Returns an 8-bit character pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStringBuffer(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Returns an 8-bit character pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStringChars(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Returns an 8-bit character pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStringData(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Returns an int length.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetStringLength(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Returns an 8-bit character pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStringPointer(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Returns the window's style bits.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetStyle(CWnd* arg0);

    /// <summary>
    /// Returns null when the item at that position does not open a submenu.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HMENU__* GetSubMenu(HMENU__* arg0, int arg1);

    /// <summary>
    /// arg0 is a COLOR_ index; the result is a COLORREF.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetSysColor(int arg0);

    /// <summary>
    /// arg0 is an SM_ index; the result is in pixels or is a count.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetSystemMetrics(int arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetSystemsDialogThisMessageMap();

    /// <summary>
    /// Returns the owning database part.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDatabasePart* GetTableOwner(GTablePart* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetTablesPageThisMessageMap();

    /// <summary>
    /// Only the first three characters of the prefix are used. A zero arg2 creates an empty file so
    /// that the name is unique.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetTempFileNameA(sbyte* arg0, sbyte* arg1, uint arg2, sbyte* arg3);

    /// <summary>
    /// Returns the DC's text COLORREF.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetTextColor(HDC__* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetThisMessageMap();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetTreeViewRuntimeClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetTreeViewThisMessageMap();

    /// <summary>
    /// Untyped this; returns a GUnit pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUnit* GetUnit(void* arg0);

    /// <summary>
    /// Cdecl, int in and int out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetUnitSystemDataId(int arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetUploadPageBaseClass();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetUploadSetupPageStaticClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetUploadSetupThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetUploadWizardThisMessageMap();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetViewThisClass();

    /// <summary>
    /// arg1 is a GW_ relation such as GW_CHILD or GW_HWNDNEXT.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetWindow(HWND__* arg0, uint arg1);

    /// <summary>
    /// The rectangle is in screen coordinates.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetWindowRect(HWND__* arg0, tagRECT* arg1);

    /// <summary>
    /// Writes the window text into the buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetWindowTextString(CWnd* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetWizardBaseRuntimeClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetWizardThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GetYesToAllThisMessageMap();

    /// <summary>
    /// Returns a one-byte bool for the int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GExternalRecordTree__GetNumRecord(GExternalRecordTree* arg0, int arg1);

    /// <summary>
    /// ThisCall on the command.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GExternalUpdateCommand__Init(GExternalUpdateCommand* arg0);

    /// <summary>
    /// Unlocks global memory; the handle stays valid once the lock count reaches zero.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GlobalUnlock(_devicemodeA* arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GraphDataViewRuntimeClass();

    /// <summary>
    /// CPoint goes by value, as 8 bytes on the stack.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GraphViewOnRightButtonDown(GGraphView* arg0, uint arg1, CPoint arg2);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GraphViewRuntimeClass();

    /// <summary>
    /// The int picks the attribute; returns an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GRecord__GetAttributeText(GRecord* arg0, int arg1);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GRecord__GetIdentity(GRecord* arg0);

    /// <summary>
    /// Returns an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GRecord__GetLongName(GRecord* arg0);

    /// <summary>
    /// Returns an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GRecord__GetPath(GRecord* arg0);

    /// <summary>
    /// Returns a CWinThread pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWinThread* GThread__Create(GThread* arg0, int arg1);

    /// <summary>
    /// A struct, a pointer-sized value and a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUpdaterItemTreePage__SetData(GUpdaterItemTreePage* arg0, UpdateTreeStruct* arg1, nint arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// ThisCall on the record tree.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUpdaterRecordTreeImpl__DeleteContents(GUpdaterRecordTreeImpl* arg0);

    /// <summary>
    /// ThisCall on the setup page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUpdaterSetupPage__OnInitDialog(GUpdaterSetupPage* arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GUpdaterSetupTree__GetThisClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GUpdaterSetupTree__GetThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GUpdaterTreeResultsPage__GetThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GUpdaterWizard__GetThisMessageMap();

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GUpdaterWizard__InitUpdate(GUpdaterWizard* arg0);

    /// <summary>
    /// ThisCall on the wizard.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUpdaterWizard__RemoveSubsumedEntities(GUpdaterWizard* arg0);

    /// <summary>
    /// ThisCall on the wizard.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUpdaterWizard__StartUpdate(GUpdaterWizard* arg0);

    /// <summary>
    /// Returns a GDatabase pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDatabase* GUpdateSearchIndex__GetDatabase(GUpdateSearchIndex* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GUpdateSearchIndex__GetThisMessageMap();

    /// <summary>
    /// Passes one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GUpdateSearchIndex__OnProgress(GUpdateSearchIndex* arg0, int arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GUpdateWeblinksMessageDlg__GetThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GURLEdit__GetThisMessageMap();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GView__GetThisClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GView__GetThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GVirtListCtrl__GetThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GVirtTreeCtrl__GetThisMessageMap();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GVirtualListCtrl__GetThisMessageMap();

    /// <summary>
    /// Two ints follow the list control.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GVirtualListCtrl__Sort(GVirtualListCtrl* arg0, int arg1, int arg2);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GWaitDialog__GetThisClass();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* GWaitDialog__GetThisMessageMap();

    /// <summary>
    /// ThisCall on the gallery dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void HandleDeleteKey(GGalleryDialog* arg0);

    /// <summary>
    /// ThisCall on the editable list.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void HandleLButtonDown(GEditableListControl* arg0);

    /// <summary>
    /// A page and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void HandleListItem(GImportGDBAttributesPage* arg0, int arg1);

    /// <summary>
    /// Cdecl with one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void HandleLParamMessage(int arg0);

    /// <summary>
    /// A page and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void HandleSelectedListItem(GImportGDBAttributesPage* arg0, int arg1);

    /// <summary>
    /// Returns S_OK when a hyperlink can be built from the data object.
    /// </summary>
    [DllImport("hlink.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int HlinkQueryCreateFromData(IDataObject* arg0);

    /// <summary>
    /// Cdecl; int in, CImageList pointer out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CImageList* ImageListFromHandle(int arg0);

    /// <summary>
    /// Moves each side outward by the amount: left 10, right 20 inflated by 2 become 8 and 22.
    /// Negative values shrink.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InflateRect(tagRECT* arg0, int arg1, int arg2);

    /// <summary>
    /// Passes one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitColumnWidthsBase(ColumnWidthsBase* arg0, int arg1);

    /// <summary>
    /// Passes one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitDiscreteMap(DiscreteMap* arg0, int arg1);

    /// <summary>
    /// Page, builder, dataset and buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeAttributesPage(GExpressionAttributesPage* arg0, GExpressionBuilder* arg1, GDataset* arg2, ATL.NativeStringBuffer* arg3);

    /// <summary>
    /// ThisCall on a GDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeBaseDialog(GDialog* arg0);

    /// <summary>
    /// Page, builder and database.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeConstantsPage(GExpressionConstantsPage* arg0, GExpressionBuilder* arg1, GDatabase* arg2);

    /// <summary>
    /// ThisCall on a GRangeD.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeRange(GRangeD* arg0);

    /// <summary>
    /// ThisCall on the static.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitListControlStatic(GListControlStatic* arg0);

    /// <summary>
    /// Takes only the buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitNativeString(ATL.NativeStringBuffer* arg0);

    /// <summary>
    /// Same shape as InitializeRange.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitRange(GRangeD* arg0);

    /// <summary>
    /// Passes one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitSharedStringMap(SharedStringMap* arg0, int arg1);

    /// <summary>
    /// ThisCall on the struct.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitUpdateData(UpdateDataStruct* arg0);

    /// <summary>
    /// An 8-bit string and two uints; returns a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint InsertCString(std.StdString* arg0, sbyte* arg1, uint arg2, uint arg3);

    /// <summary>
    /// An index, an item and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InsertItemAt(ItemArray2* arg0, int arg1, LCItem* arg2, int arg3);

    /// <summary>
    /// Eight arguments after the list; returns an int.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InsertListItem(CListCtrl* arg0, uint arg1, int arg2, sbyte* arg3, uint arg4, uint arg5, int arg6, int arg7);

    /// <summary>
    /// arg2 holds the MF_ flags that decide how arg1 and arg4 are read.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InsertMenuA(HMENU__* arg0, uint arg1, uint arg2, uint arg3, sbyte* arg4);

    /// <summary>
    /// Returns the HTREEITEM of the new item.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _TREEITEM* InsertTreeItem(CTreeCtrl* arg0, uint arg1, sbyte* arg2, int arg3, int arg4, uint arg5, uint arg6, int arg7, _TREEITEM* arg8, _TREEITEM* arg9);

    /// <summary>
    /// Returns the decremented value.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint InterlockedDecrement(int* arg0);

    /// <summary>
    /// Atomic increment; its result is discarded here.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InterlockedIncrement(int* arg0);

    /// <summary>
    /// Returns 0 and empties arg0 when arg1 and arg2 do not overlap.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IntersectRect(tagRECT* arg0, tagRECT* arg1, tagRECT* arg2);

    /// <summary>
    /// ThisCall on a CWnd.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Invalidate(CWnd* arg0);

    /// <summary>
    /// A null RECT means the whole client area; arg2 asks for the background to be erased.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InvalidateRect(HWND__* arg0, tagRECT* arg1, int arg2);

    /// <summary>
    /// Int-handle overload.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InvalidateRect(int arg0, void* arg1, int arg2);

    /// <summary>
    /// Nonzero when arg1 is a descendant of arg0.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsChild(HWND__* arg0, HWND__* arg1);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsEmpty(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsFindRecordBusy(GFindRecordDlg* arg0);

    /// <summary>
    /// Nonzero when the window is minimized.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsIconic(HWND__* arg0);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsMapTool(GDataGraphView* arg0);

    /// <summary>
    /// Nonzero when the width or height is zero or negative.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsRectEmpty(tagRECT* arg0);

    /// <summary>
    /// Nonzero for space, tab, newline, vertical tab, form feed and carriage return.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int isspace(sbyte arg0);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsStringEmpty(ATL.ConstStringBuffer* arg0);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsUnitValid(GDatabaseConstantsPage* arg0, int arg1);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsValueInList(GParamConstraintsDlg* arg0, int arg1);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsValueValid(GDatabaseConstantsPage* arg0, int arg1);

    /// <summary>
    /// Nonzero when the handle names an existing window.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindow(HWND__* arg0);

    /// <summary>
    /// Int-handle overload.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindow(int arg0);

    /// <summary>
    /// Nonzero only when the window and all its parents have WS_VISIBLE.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindowVisible(HWND__* arg0);

    /// <summary>
    /// Writes value arg0 in radix arg3 into a buffer of arg2 bytes; returns 0 on success.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _itoa_s(int arg0, sbyte* arg1, uint arg2, int arg3);

    /// <summary>
    /// HWND overload; the timer id must match the one SetTimer used.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void KillTimer(HWND__* arg0, uint arg1);

    /// <summary>
    /// Int-handle overload.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int KillTimer(int arg0, uint arg1);

    /// <summary>
    /// Takes only the buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LaunchWebPage(ATL.NativeStringBuffer* arg0);

    /// <summary>
    /// ThisCall on the grid.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LayoutGrid(GGridControl* arg0);

    /// <summary>
    /// ThisCall on the list box.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ListBoxPreSubclass(CListBox* arg0);

    /// <summary>
    /// ThisCall on the record.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LoadActiveConstraint(GRecord* arg0);

    /// <summary>
    /// A null instance loads a system cursor.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadCursorA(void* arg0, sbyte* arg1);

    /// <summary>
    /// UTF-16 form of LoadCursor.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadCursorW(HINSTANCE__* arg0, char* arg1);

    /// <summary>
    /// A dialog and a buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LoadGroups(GGalleryGroupsDialog* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int LoadHandCursor();

    /// <summary>
    /// String-name overload.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadIconA(void* arg0, sbyte* arg1);

    /// <summary>
    /// Integer-id overload.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadIconA(void* arg0, int arg1);

    /// <summary>
    /// UTF-16 form that takes a ushort id.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadIconW(HINSTANCE__* arg0, ushort arg1);

    /// <summary>
    /// Each successful load must be balanced by FreeLibrary.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* LoadLibraryA(sbyte* arg0);

    /// <summary>
    /// UTF-16 menu name.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HMENU__* LoadMenuW(HINSTANCE__* arg0, char* arg1);

    /// <summary>
    /// Returns a handle that LockResource turns into a pointer.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LoadResource(HINSTANCE__* arg0, HRSRC__* arg1);

    /// <summary>
    /// A uint id and the buffer that receives the string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LoadResourceString(ATL.NativeStringBuffer* arg0, uint arg1);

    /// <summary>
    /// The pointer needs no unlock and is valid while the module stays loaded.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LockResource(void* arg0);

    /// <summary>
    /// A file, a uint, a one-byte bool and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LogUpdateTreeEntries(GExternalUpdateCommand* arg0, CStdioFile* arg1, uint arg2, [MarshalAs(UnmanagedType.U1)] bool arg3, int arg4);

    /// <summary>
    /// Cdecl; returns a GGridGraphPoint pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGridGraphPoint* LookupGridGraphPoint(int arg0, DoubleArray* arg1, ElementArray* arg2);

    /// <summary>
    /// Also writes an int through arg2.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int LookupMapValue(SimpleMap* arg0, int arg1, int* arg2);

    /// <summary>
    /// Copies at most arg2 − 1 characters and then a terminator: "hello" with 4 gives "hel".
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void lstrcpynA(sbyte* arg0, sbyte* arg1, int arg2);

    /// <summary>
    /// Returns 0 for a null pointer.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenA(sbyte* arg0);

    /// <summary>
    /// UTF-16 length in characters.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenW(char* arg0);

    /// <summary>
    /// Converts dialog units to pixels in place.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MapDialogRect(HWND__* arg0, tagRECT* arg1);

    /// <summary>
    /// A null handle means screen coordinates.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MapWindowPoints(HWND__* arg0, HWND__* arg1, tagPOINT* arg2, uint arg3);

    /// <summary>
    /// Returns a pointer to the first match within arg2 bytes, or null.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* memchr(sbyte* arg0, sbyte arg1, uint arg2);

    /// <summary>
    /// Returns 0 on success; zeroes the destination when it is smaller than the count.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memcpy_s(void* arg0, uint arg1, void* arg2, uint arg3);

    /// <summary>
    /// Copies correctly even when the two regions overlap.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* memmove(void* arg0, void* arg1, uint arg2);

    /// <summary>
    /// Returns 0 on success; handles overlapping regions like memmove.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memmove_s(void* arg0, uint arg1, void* arg2, uint arg3);

    /// <summary>
    /// HMENU in; CMenu pointer out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CMenu* MenuFromHandle(HMENU__* arg0);

    /// <summary>
    /// arg0 picks the sound, for example MB_OK.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MessageBeep(uint arg0);

    /// <summary>
    /// Same parameter shape as CWnd::ModifyStyle: styles to remove, styles to add, SetWindowPos
    /// flags.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ModifyWindowStyle(CWnd* arg0, uint arg1, uint arg2, uint arg3);

    /// <summary>
    /// A -1 length converts up to and including the terminator; a zero output size returns the size
    /// needed.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MultiByteToWideChar(uint arg0, uint arg1, sbyte* arg2, int arg3, char* arg4, int arg5);

    /// <summary>
    /// A template and a document.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MultiDocTemplateRemoveDocument(CMultiDocTemplate* arg0, CDocument* arg1);

    /// <summary>
    /// Takes a DialogResourceHelper as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void njc(DialogResourceHelper* arg0);

    /// <summary>
    /// Untyped this and five ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nje(void* arg0, int arg1, int arg2, int arg3, int arg4, int arg5);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* njp();

    /// <summary>
    /// Returns a TABITEM pointer for the int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GMDITabCtrl.TABITEM* njw(GMDITabCtrl* arg0, int arg1);

    /// <summary>
    /// Takes the tab control as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void njx(GMDITabCtrl* arg0);

    /// <summary>
    /// A tab control and a window.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nkd(GMDITabCtrl* arg0, WindowBase* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* nks();

    /// <summary>
    /// An IconArray and two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nlh(IconArray* arg0, int arg1, int arg2);

    /// <summary>
    /// An index and an HICON.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nlj(IconArray* arg0, int arg1, HICON__* arg2);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* nnz();

    /// <summary>
    /// One-string overload; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int nog(GToolBarCtrl* arg0, sbyte* arg1);

    /// <summary>
    /// Two-string overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int nog(GToolBarCtrl* arg0, sbyte* arg1, sbyte* arg2);

    /// <summary>
    /// Two uints and an int; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int noi(GToolBarCtrl* arg0, uint arg1, uint arg2, int arg3);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* npq();

    /// <summary>
    /// A dialog, an 8-bit string and a window; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int nps(CDialog* arg0, sbyte* arg1, WindowBase* arg2);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* nqe();

    /// <summary>
    /// Passes one uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nql(GAboutDlg* arg0, uint arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* nrk();

    /// <summary>
    /// Returns an untyped pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* nrs(ObjectList* arg0, GParameter* arg1, int arg2);

    /// <summary>
    /// Parameter overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nse(ObjectList* arg0, GParameter* arg1);

    /// <summary>
    /// Uint overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nse(ObjectList* arg0, uint arg1);

    /// <summary>
    /// Same argument shape as InsertListItem.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int nsh(CListCtrl* arg0, uint arg1, int arg2, sbyte* arg3, uint arg4, uint arg5, int arg6, int arg7);

    /// <summary>
    /// Passes one uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nsq(TablePropertyList* arg0, uint arg1);

    /// <summary>
    /// Two ints follow the array.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nuc(ElementArray* arg0, int arg1, int arg2);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* nvi();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* nxh();

    /// <summary>
    /// A byte buffer and a uint length.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nxt(Base64Coder* arg0, byte* arg1, uint arg2);

    /// <summary>
    /// Same shape as nxt.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nxu(Base64Coder* arg0, byte* arg1, uint arg2);

    /// <summary>
    /// Takes and returns a frame pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GBustWeblinksFrame* nyv(GBustWeblinksFrame* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* nza();

    /// <summary>
    /// Takes and returns a view pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GBustWeblinksView* nzm(GBustWeblinksView* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* nzq();

    /// <summary>
    /// Returns a GRecord pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* oah(GBustWeblinksView* arg0, int arg1);

    /// <summary>
    /// Cdecl with one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ofa(int arg0);

    /// <summary>
    /// Two ints follow the array.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void oks(ReportArray* arg0, int arg1, int arg2);

    /// <summary>
    /// Takes only the object as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void olw(ColumnWidthsBase* arg0);

    /// <summary>
    /// Same shape as OnMouseActivate: the top-level window, the hit test and the message.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnControlBarMouseActivate(CControlBar* arg0, CWnd* arg1, uint arg2, uint arg3);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnCreateFrameBase(CFrameWnd* arg0, tagCREATESTRUCTA* arg1);

    /// <summary>
    /// ThisCall on the form edit.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnEditFormChanged(GFormEdit* arg0);

    /// <summary>
    /// A view and a graph control.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnGraphSelectionChanged(GGraphView* arg0, GGraphCtrl* arg1);

    /// <summary>
    /// Two ints and a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnGridNavigate(GGridControl* arg0, int arg1, int arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnInitDialog(GDialog* arg0);

    /// <summary>
    /// ThisCall on a CDialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnOK(CDialog* arg0);

    /// <summary>
    /// The CPoint goes by pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnSizingBarContextMenu(CSizingControlBar* arg0, CPoint* arg1);

    /// <summary>
    /// The CPoint goes by value.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnTreeLeftButtonDown(GTreeView* arg0, uint arg1, CPoint arg2);

    /// <summary>
    /// The window losing focus is this; arg1 is the one gaining it.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnWindowKillFocus(CWnd* arg0, CWnd* arg1);

    /// <summary>
    /// Fails while another window has the clipboard open; every success must be matched by
    /// CloseClipboard.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OpenClipboard(HWND__* arg0);

    /// <summary>
    /// ThisCall on the gallery dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OpenSelectedItem(GGalleryDialog* arg0);

    /// <summary>
    /// Cdecl; takes a size and returns a typed pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GWeblinksServerUploadSetupPage* OperatorNew(uint arg0);

    /// <summary>
    /// ThisCall on the container base.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OrphanIterators(std._Container_base0* arg0);

    /// <summary>
    /// Same shape as OrphanIterators.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OrphanStdIterators(std._Container_base0* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int orw(GCESConstSettings* arg0);

    /// <summary>
    /// Same shape as orw.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int orx(GCESConstSettings* arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* pde();

    /// <summary>
    /// Returns a CView pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CView* pdw(GClientFrame* arg0, CCreateContext* arg1, uint arg2);

    /// <summary>
    /// Takes the frame as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pee(GClientFrame* arg0);

    /// <summary>
    /// Takes the format as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pfq(GClipboard.GPictureClipboardFormat* arg0);

    /// <summary>
    /// Two ints follow the array.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pgr(PointerArray3* arg0, int arg1, int arg2);

    /// <summary>
    /// Cdecl; returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool PictureDataEqual(int arg0, int arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* pie();

    /// <summary>
    /// Two item pointers in, one out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GColumnControlItem* pir(GColumnControlItem* arg0, GColumnControlItem* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* pix();

    /// <summary>
    /// Takes the column control as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pjg(GColumnControl* arg0);

    /// <summary>
    /// Returns an int for the int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pjo(GColumnControl* arg0, int arg1);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pjp(GColumnControl* arg0);

    /// <summary>
    /// Two ints follow the array.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pkq(ColumnPointerArray* arg0, int arg1, int arg2);

    /// <summary>
    /// An index and an item.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pla(ColumnPointerArray* arg0, int arg1, GColumnControlItem* arg2);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pma(GCommand* arg0);

    /// <summary>
    /// Int-id overload with four floats.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GConstraint* pmr(GConstraint* arg0, int arg1, float arg2, float arg3, float arg4, float arg5);

    /// <summary>
    /// Window overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GConstraint* pmr(GConstraint* arg0, WindowBase* arg1, float arg2, float arg3, float arg4, float arg5);

    /// <summary>
    /// Cdecl; returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool pmv(int arg0, int arg1);

    /// <summary>
    /// Passes a constraint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pnk(ConstraintList2* arg0, GConstraint* arg1);

    /// <summary>
    /// Passes a __POSITION.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pnn(ConstraintList2* arg0, __POSITION* arg1);

    /// <summary>
    /// ThisCall on the builder dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PopulateBuilderDialog(GUnitBuilderDialog* arg0);

    /// <summary>
    /// ThisCall on the leaves.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PopulateFormLeaves(GFormLeaves* arg0);

    /// <summary>
    /// ThisCall on the tables page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PopulateTableList(GImportGDBTablesPage* arg0);

    /// <summary>
    /// Int-handle overload whose result is not read.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PostMessageA(int arg0, uint arg1, uint arg2, int arg3);

    /// <summary>
    /// Queues the message and returns at once, so pointer arguments must outlive the call.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PostMessageA(HWND__* arg0, uint arg1, uint arg2, int arg3);

    /// <summary>
    /// Same shape as ConvertSystemTimeToOleDate.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ppa(_SYSTEMTIME* arg0, double* arg1);

    /// <summary>
    /// Takes and returns a GControlClient pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GControlClient* ppr(GControlClient* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* ppx();

    /// <summary>
    /// Returns a CView pointer for the int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CView* pqb(GControlClient* arg0, int arg1);

    /// <summary>
    /// Passes a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pqd(GControlClient* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* prd();

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PreCreateFrameWindowBase(CFrameWnd* arg0, tagCREATESTRUCTA* arg1);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PrepareControl(CDataExchange* arg0, int arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* prk();

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool PropertyFormsEqual(GPropertyForm* arg0, GPropertyForm* arg1);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PropertyPageOnApply(CPropertyPage* arg0);

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PropertyPageOnInitDialog(GPropertyPage* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PropertyPageOnKillActive(CPropertyPage* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PropertyPageOnQueryCancel(CPropertyPage* arg0);

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PropertyPageOnReset(CPropertyPage* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PropertyPageOnSetActive(CPropertyPage* arg0);

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PropertyPageOnWizardBack(CPropertyPage* arg0);

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PropertyPageOnWizardFinish(CPropertyPage* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PropertyPageOnWizardNext(CPropertyPage* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PropertyPagePreTranslateMessage(CPropertyPage* arg0, tagMSG* arg1);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PropertyPageSetModified(CPropertyPage* arg0, int arg1);

    /// <summary>
    /// Same shape as CPropertySheet__AddPage but binds ATL.dll's export.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PropertySheetAddPage(CPropertySheet* arg0, CPropertyPage* arg1);

    /// <summary>
    /// ThisCall on the command.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void psf(GCopyRecordAcrossTablesCommand* arg0);

    /// <summary>
    /// POINT goes by value. The right and bottom edges are outside: a RECT from 0 to 10 does not
    /// contain x = 10.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PtInRect(tagRECT* arg0, tagPOINT arg1);

    /// <summary>
    /// ThisCall on the list.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void puc(NodeList2* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* pvo();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* pvz();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* pwc();

    /// <summary>
    /// A uint and two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pwm(GCtrlScrollView* arg0, uint arg1, int arg2, int arg3);

    /// <summary>
    /// Takes the scroll view as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pwr(GCtrlScrollView* arg0);

    /// <summary>
    /// A uint, a short and a CPoint by value; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pwx(GCtrlScrollView* arg0, uint arg1, short arg2, CPoint arg3);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pxy(GCtrlScrollView* arg0, tagCREATESTRUCTA* arg1);

    /// <summary>
    /// An int and two view pointers.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pyi(GCtrlScrollView* arg0, int arg1, CView* arg2, CView* arg3);

    /// <summary>
    /// Returns a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint pyk(GCtrlScrollView* arg0, COleDataObject* arg1, uint arg2, CPoint arg3);

    /// <summary>
    /// Takes the scroll view as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pyl(GCtrlScrollView* arg0);

    /// <summary>
    /// Passes a target.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pyo(ObjectList3* arg0, ControlTarget* arg1);

    /// <summary>
    /// Returns an untyped pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* pys(ObjectList3* arg0, __POSITION* arg1, ControlTarget* arg2);

    /// <summary>
    /// Returns a __POSITION.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* pyt(ObjectList3* arg0, ControlTarget* arg1, int arg2);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int qco(GCtrlCollection* arg0, CPoint arg1, tagTOOLINFOA* arg2);

    /// <summary>
    /// Passes a CDC.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qcp(GCtrlCollection* arg0, CDC* arg1);

    /// <summary>
    /// Takes the collection as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qcv(GCtrlCollection* arg0);

    /// <summary>
    /// Same shape as OnCmdMsg.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int qdb(GCtrlCollection* arg0, uint arg1, int arg2, void* arg3, AFX_CMDHANDLERINFO* arg4);

    /// <summary>
    /// A uint and a CPoint by value.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qdc(GCtrlCollection* arg0, uint arg1, CPoint arg2);

    /// <summary>
    /// Takes the collection as this.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qde(GCtrlCollection* arg0);

    /// <summary>
    /// Same shape as qdc.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qdf(GCtrlCollection* arg0, uint arg1, CPoint arg2);

    /// <summary>
    /// Same shape as qdc.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qdg(GCtrlCollection* arg0, uint arg1, CPoint arg2);

    /// <summary>
    /// Same shape as qdc.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qdh(GCtrlCollection* arg0, uint arg1, CPoint arg2);

    /// <summary>
    /// Same shape as qdc.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qdi(GCtrlCollection* arg0, uint arg1, CPoint arg2);

    /// <summary>
    /// Same shape as qdc.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qdj(GCtrlCollection* arg0, uint arg1, CPoint arg2);

    /// <summary>
    /// Three uints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qdk(GCtrlCollection* arg0, uint arg1, uint arg2, uint arg3);

    /// <summary>
    /// Same shape as qdk.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qdl(GCtrlCollection* arg0, uint arg1, uint arg2, uint arg3);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int qdn(GCtrlCollection* arg0, WindowBase* arg1, uint arg2, uint arg3);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int qdo(GCtrlCollection* arg0, tagMSG* arg1);

    /// <summary>
    /// Returns a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint qds(GCtrlCollection* arg0, COleDataObject* arg1, uint arg2, CPoint arg3);

    /// <summary>
    /// Same shape as qds.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint qdt(GCtrlCollection* arg0, COleDataObject* arg1, uint arg2, CPoint arg3);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int qdv(GCtrlCollection* arg0, COleDataObject* arg1, uint arg2, CPoint arg3);

    /// <summary>
    /// Returns an untyped pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* qok(GDatabasePart* arg0);

    /// <summary>
    /// Cdecl; returns an untyped pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* qom(int arg0);

    /// <summary>
    /// Three pointers.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qpq(std.tr1.tc* arg0, GImportCommand.ImportParameters* arg1, std.tr1._Ref_count_base* arg2);

    /// <summary>
    /// Cdecl; returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int QueryInteger(uint arg0);

    /// <summary>
    /// Nine arguments after the tree.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qyp(CTreeCtrl* arg0, _TREEITEM* arg1, uint arg2, void* arg3, int arg4, int arg5, uint arg6, uint arg7, int arg8);

    /// <summary>
    /// Untyped this and three ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qzp(void* arg0, int arg1, int arg2, int arg3);

    /// <summary>
    /// Same shape as ArchiveRead.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ReadArchive(CArchive* arg0, void* arg1, uint arg2);

    /// <summary>
    /// Same shape as ArchiveReadCount.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ReadArchiveCount(CArchive* arg0);

    /// <summary>
    /// Writes into the buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReadWindowText(CWnd* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// ThisCall on the gallery dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RebuildGallery(GGalleryDialog* arg0);

    /// <summary>
    /// ThisCall on the column control.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RecalculateItems(GColumnControl* arg0);

    /// <summary>
    /// ThisCall on the grid.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RecalculateLayout(GGridControl* arg0);

    /// <summary>
    /// Bytes added by growing are zeroed; on failure it returns null and the old block stays
    /// allocated.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* _recalloc(void* arg0, uint arg1, uint arg2);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool RecordsEqual(GRecord* arg0, GRecord* arg1);

    /// <summary>
    /// Outlined with the current pen and filled with the current brush.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int Rectangle(HDC__* arg0, int arg1, int arg2, int arg3, int arg4);

    /// <summary>
    /// arg3 holds the RDW_ flags.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RedrawWindow(HWND__* arg0, void* arg1, void* arg2, uint arg3);

    /// <summary>
    /// ThisCall on the grid.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshCells(GGridControl* arg0);

    /// <summary>
    /// ThisCall on the form edit.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshEditForm(GFormEdit* arg0);

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshFindNamePage(GFindNamePage* arg0);

    /// <summary>
    /// Cdecl with one int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshImportView(int arg0);

    /// <summary>
    /// ThisCall on the list control.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshList(GListCtrl* arg0);

    /// <summary>
    /// ThisCall on the dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshListState(GParamConstraintsDlg* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RegisterDropTarget(COleDropTarget* arg0, CWnd* arg1);

    /// <summary>
    /// Ends mouse capture.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseCapture();

    /// <summary>
    /// Int handles; must pair with the GetDC that produced the DC.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseDC(int arg0, int arg1);

    /// <summary>
    /// Cdecl with one uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseNativeHandle(uint arg0);

    /// <summary>
    /// ThisCall on the list control.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveAllItems(GGalleryListCtrl* arg0);

    /// <summary>
    /// ThisCall on the list.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveAllStrings(CStringList* arg0);

    /// <summary>
    /// Two one-byte bools.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveAllTargets(GCtrlCollection* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

    /// <summary>
    /// Passes an index.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveItemAt(GParamConstraintsDlg* arg0, int arg1);

    /// <summary>
    /// ThisCall on the GAddParameter.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveParameter(GAddParameter* arg0);

    /// <summary>
    /// Passes a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReserveCapacity(std.StringVector* arg0, uint arg1);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReserveStdBuffer(StdBufferBase* arg0, int arg1);

    /// <summary>
    /// ThisCall on the table.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetAssocTable(AssocTable* arg0);

    /// <summary>
    /// ThisCall on the object.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetConnection(GHttpSniff* arg0);

    /// <summary>
    /// ThisCall on the map.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetCountedMap(CountedMap* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetCtrlView(CCtrlView* arg0);

    /// <summary>
    /// ThisCall on the editor.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetEditorBase(EditorControlBase* arg0);

    /// <summary>
    /// Same shape as ClearFormPartContents.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetFormPartContents(GFormPart* arg0, int arg1);

    /// <summary>
    /// ThisCall on the grid.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetParameterGrid(GParameterGrid* arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* rgg();

    /// <summary>
    /// ThisCall on the form view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rgo(GFormView* arg0);

    /// <summary>
    /// Two ints follow the array.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrq(DoubleArray* arg0, int arg1, int arg2);

    /// <summary>
    /// An int index and a double value.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrs(DoubleArray* arg0, int arg1, double arg2);

    /// <summary>
    /// Two ints follow the array.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrt(PointerArray2* arg0, int arg1, int arg2);

    /// <summary>
    /// An int and a __POSITION.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrv(PointerArray2* arg0, int arg1, __POSITION* arg2);

    /// <summary>
    /// Two ints follow the array.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrw(GridParameterArray* arg0, int arg1, int arg2);

    /// <summary>
    /// An index and a parameter.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rry(GridParameterArray* arg0, int arg1, GridParameter* arg2);

    /// <summary>
    /// Returns a property pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GEditHeadingProperty* rtw(GEditHeadingProperty* arg0, GEditView* arg1, ATL.NativeStringBuffer* arg2);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* rvo();

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rvp(GEditMathsDataView* arg0);

    /// <summary>
    /// ThisCall on the property.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rws(GEditNumericProperty* arg0);

    /// <summary>
    /// Cdecl: an int and a ButtonFace value.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rxi(int arg0, GEditNumericProperty.GCheckButtonTgt.ButtonFace arg1);

    /// <summary>
    /// Writes the VARTYPE through arg1; returns an HRESULT.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SafeArrayGetVartype(tagSAFEARRAY* arg0, ushort* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* saj();

    /// <summary>
    /// Takes and returns a GEditView pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GEditView* sak(GEditView* arg0);

    /// <summary>
    /// Passes a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sao(GEditView* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// Cdecl: two ints and a group.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void saq(int arg0, int arg1, GLinkGroup* arg2);

    /// <summary>
    /// Cdecl; returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool sau(int arg0);

    /// <summary>
    /// ThisCall on the placement.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SaveWindowPlacement(GWindowPlacement* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sbe(GEditView* arg0);

    /// <summary>
    /// Passes a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sbj(GEditView* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sbn(GEditView* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sbo(GEditView* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sbp(GEditView* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sbq(GEditView* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sbv(GEditView* arg0);

    /// <summary>
    /// Converts the POINT in place.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ScreenToClient(HWND__* arg0, tagPOINT* arg1);

    /// <summary>
    /// Same shape as OnSize.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ScrollViewOnSize(CScrollView* arg0, uint arg1, int arg2, int arg3);

    /// <summary>
    /// Passes an element.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void scw(EditViewElementList* arg0, GEditViewElement* arg1);

    /// <summary>
    /// A combo and a target.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sel(GEditViewElement.GPropertyTgt* arg0, GCombo* arg1, ControlTarget* arg2);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SelectGalleryItem(GGalleryDialog* arg0, int arg1, int arg2);

    /// <summary>
    /// Cdecl; returns a CBitmap pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CBitmap* SelectGdiObject(int arg0, void* arg1);

    /// <summary>
    /// A list and two one-byte bools.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SelectTargets(GCtrlCollection* arg0, CPtrList* arg1, [MarshalAs(UnmanagedType.U1)] bool arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// Sends synchronously and returns the window procedure's result.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(HWND__* arg0, uint arg1, uint arg2, int arg3);

    /// <summary>
    /// Int-handle overload.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int arg0, uint arg1, uint arg2, int arg3);

    /// <summary>
    /// Overload with a pointer lParam.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int arg0, uint arg1, uint arg2, void* arg3);

    /// <summary>
    /// Overload with a pointer wParam.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int arg0, uint arg1, void* arg2, int arg3);

    /// <summary>
    /// IntPtr-handle overload.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(IntPtr arg0, uint arg1, uint arg2, int arg3);

    /// <summary>
    /// Overload with a uint lParam.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int arg0, uint arg1, uint arg2, uint arg3);

    /// <summary>
    /// Overload with a pointer wParam.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(HWND__* arg0, uint arg1, void* arg2, int arg3);

    /// <summary>
    /// Overload with an int message.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(HWND__* arg0, int arg1, uint arg2, int arg3);

    /// <summary>
    /// The lParam slot takes a function pointer with the same signature as fdk and ffa above.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(HWND__* arg0, uint arg1, void* arg2, delegate*<int, int, int, int> arg3);

    /// <summary>
    /// Cdecl: an int, an archive and a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SerializeFilter(int arg0, CArchive* arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

    /// <summary>
    /// An archive and two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SerializeFlagElements(CArchive* arg0, int arg1, int arg2);

    /// <summary>
    /// An archive and a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SerializeTablePart(GTablePart* arg0, CArchive* arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetArraySize(PointerArray* arg0, int arg1);

    /// <summary>
    /// Passes a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetBaseDialogFlags(GDialog* arg0, uint arg1);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetByteArraySize(CByteArray* arg0, int arg1, int arg2);

    /// <summary>
    /// Returns the window that held capture before, or null.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* SetCapture(HWND__* arg0);

    /// <summary>
    /// Int-handle overload.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* SetCapture(int arg0);

    /// <summary>
    /// ThisCall on the source.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetClipboard(COleDataSource* arg0);

    /// <summary>
    /// The clipboard must be open; after a successful call the system owns the handle.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetClipboardData(uint arg0, void* arg1);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetCollectionColumnCount(GGridCtrlCollection* arg0, int arg1, int arg2);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetCollectionRowCount(GGridCtrlCollection* arg0, int arg1, int arg2);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetColumnArraySize(ColumnArray* arg0, int arg1, int arg2);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetColumnCount(GGridCtrlCollection* arg0, int arg1, int arg2);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetConstraintArraySize(ConstraintArray* arg0, int arg1, int arg2);

    /// <summary>
    /// An index and a constraint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetConstraintAtGrow(ConstraintArray* arg0, int arg1, GridConstraint* arg2);

    /// <summary>
    /// The cursor handle passes as a uint.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetCursor(uint arg0);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetFlagArraySize(FlagArray* arg0, int arg1, int arg2);

    /// <summary>
    /// An index and a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetFlagAtGrow(FlagArray* arg0, int arg1, [MarshalAs(UnmanagedType.U1)] bool arg2);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetHeaderThickness(GColumnControl* arg0, int arg1);

    /// <summary>
    /// An index and an item.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItem(GColumnControl* arg0, int arg1, GColumnControlItem* arg2);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItemArraySize(ItemArray2* arg0, int arg1, int arg2);

    /// <summary>
    /// Byte overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItemCheck(CListCtrl* arg0, int arg1, byte arg2);

    /// <summary>
    /// Int overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItemCheck(CListCtrl* arg0, int arg1, int arg2);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItemCount(GColumnControl* arg0, int arg1, int arg2);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItemSize(GColumnControl* arg0, int arg1, int arg2);

    /// <summary>
    /// An index and two uints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItemState(CListCtrl* arg0, int arg1, uint arg2, uint arg3);

    /// <summary>
    /// An index and a unit.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItemUnit(GDatabaseConstantsPage* arg0, int arg1, GUnit* arg2);

    /// <summary>
    /// An index and a double.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItemValue(GDatabaseConstantsPage* arg0, int arg1, double arg2);

    /// <summary>
    /// Passes a buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetLeavesFilter(GLeaves* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Passes a buffer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetLeavesTitle(GLeaves* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// Same shape as SetItemState.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetListItemState(CListCtrl* arg0, int arg1, uint arg2, uint arg3);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetListSize(ListStore* arg0, int arg1, int arg2);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetPageModified(CPropertyPage* arg0, int arg1);

    /// <summary>
    /// Returns the previous parent, or null on failure.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* SetParent(HWND__* arg0, HWND__* arg1);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetPointerCount(PointerArray* arg0, int arg1, int arg2);

    /// <summary>
    /// Sets left, top, right and bottom in that order.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetRect(tagRECT* arg0, int arg1, int arg2, int arg3, int arg4);

    /// <summary>
    /// Sets all four coordinates to 0.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetRectEmpty(tagRECT* arg0);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetRowCount(GGridCtrlCollection* arg0, int arg1, int arg2);

    /// <summary>
    /// Passes an index.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetSelectedIndex(GParamConstraintsDlg* arg0, int arg1);

    /// <summary>
    /// Two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetStructCount(StructArray* arg0, int arg1, int arg2);

    /// <summary>
    /// Passes a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetupColumns(GListCtrl* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// arg3 receives the old origin and may be null.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetViewportOrgEx(HDC__* arg0, int arg1, int arg2, void* arg3);

    /// <summary>
    /// ThisCall on a CWnd.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetWindowFocus(CWnd* arg0);

    /// <summary>
    /// Passes an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetWndText(CWnd* arg0, sbyte* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* sft();

    /// <summary>
    /// Passes an 8-bit string.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sge(GMemErrorLog* arg0, sbyte* arg1);

    /// <summary>
    /// ThisCall on the bar.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowBarMenu(GFrameBar* arg0);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowControl(CWnd* arg0, int arg1);

    /// <summary>
    /// arg2 shows or hides the bar; arg3 delays the layout.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowControlBar(CFrameWnd* arg0, CControlBar* arg1, int arg2, int arg3);

    /// <summary>
    /// Passes an index.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowGalleryItem(GGalleryDialog* arg0, int arg1);

    /// <summary>
    /// Passes an index.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowItem(GParamConstraintsDlg* arg0, int arg1);

    /// <summary>
    /// ThisCall on the dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowSelectedFindRecord(GFindRecordDlg* arg0);

    /// <summary>
    /// Passes a double.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowValue(GDatabaseConstantsPage* arg0, double arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* shp();

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void shx(GExpressionAttributesPage* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* sjb();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* sju();

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sjz(GExpressionConstantsPage* arg0);

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ska(GExpressionConstantsPage* arg0);

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void skd(GExpressionConstantsPage* arg0);

    /// <summary>
    /// A second tree and two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void skw(GExternalRecordTree* arg0, GExternalRecordTree* arg1, int arg2, int arg3);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sla(GExternalRecordTree* arg0, int arg1);

    /// <summary>
    /// ThisCall on the info.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void slc(GExternalRecordInfo* arg0);

    /// <summary>
    /// Cdecl; returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool sld(uint arg0, int arg1);

    /// <summary>
    /// Zero gives up the rest of the thread's time slice.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Sleep(uint arg0);

    /// <summary>
    /// Two datasets and a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void slf(GExternalRecordTree* arg0, GDataset* arg1, GDataset* arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// Two nodes and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe RecordNode.CNode* snc(RecordNode* arg0, RecordNode.CNode* arg1, RecordNode.CNode* arg2, int arg3);

    /// <summary>
    /// Returns a pointer to an ElementMap pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ElementMap** snh(KeyValueMap2* arg0, int arg1);

    /// <summary>
    /// Takes and returns an UpdateItem pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe UpdateItem* sob(UpdateItem* arg0);

    /// <summary>
    /// ThisCall on the item.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sol(UpdateItem* arg0);

    /// <summary>
    /// Returns a pointer to an item pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe UpdateItem** srr(AssocMap* arg0, int arg1);

    /// <summary>
    /// ThisCall on the map.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void srs(AssocMap* arg0);

    /// <summary>
    /// Like BitBlt but scales the source rectangle to the destination size.
    /// </summary>
    [DllImport("GDI32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StretchBlt(HDC__* arg0, int arg1, int arg2, int arg3, int arg4, HDC__* arg5, int arg6, int arg7, int arg8, int arg9, uint arg10);

    /// <summary>
    /// Compares without case; returns less than 0, 0 or greater than 0.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _stricmp(sbyte* arg0, sbyte* arg1);

    /// <summary>
    /// Passes an HWND.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SubclassEditWindow(GTreeEdit* arg0, HWND__* arg1);

    /// <summary>
    /// A null input gives a null BSTR.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocString(char* arg0);

    /// <summary>
    /// Copies arg1 bytes; a null source leaves the contents uninitialized.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(void* arg0, uint arg1);

    /// <summary>
    /// Freeing a null BSTR does nothing.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SysFreeString(uint arg0);

    /// <summary>
    /// Returns the byte length without the terminator.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SysStringByteLen(void* arg0);

    /// <summary>
    /// Returns 0 for a null BSTR.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint SysStringLen(uint arg0);

    /// <summary>
    /// arg0 is an SPI_ action code.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SystemParametersInfoA(uint arg0, uint arg1, void* arg2, uint arg3);

    /// <summary>
    /// Returns the width in the low word and the height in the high word.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint TabbedTextOutA(HDC__* arg0, int arg1, int arg2, sbyte* arg3, int arg4, int arg5, int* arg6, int arg7);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool TablePropertiesEqual(GTableProperty* arg0, GTableProperty* arg1);

    /// <summary>
    /// Cdecl; throws.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ThrowLastConversionError();

    /// <summary>
    /// Returns seconds since 1970-01-01 UTC; a null arg0 is allowed.
    /// </summary>
    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long _time64(long* arg0);

    /// <summary>
    /// Nonzero means the message was handled and must not be translated or dispatched.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int TranslateAcceleratorA(HWND__* arg0, HACCEL__* arg1, tagMSG* arg2);

    /// <summary>
    /// Posts WM_CHAR for key messages.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TranslateMessage(tagMSG* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int TreeViewPreCreateWindow(CTreeView* arg0, tagCREATESTRUCTA* arg1);

    /// <summary>
    /// ThisCall on the edit.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TriggerFieldEdit(GFieldEdit* arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* twx();

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool UnitsEqual(GUnit* arg0, GUnit* arg1);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool UnitSystemsEqual(GUnitSystem* arg0, GUnitSystem* arg1);

    /// <summary>
    /// ThisCall on the page.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateControls(GDatabaseConstantsPage* arg0);

    /// <summary>
    /// A nonzero arg1 copies from the controls into the members; zero copies the other way.
    /// </summary>
    [DllImport("mfc100u.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateData(CWnd* arg0, int arg1);

    /// <summary>
    /// ThisCall on the dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateDatePickerEnabled(GDatePickerDialog* arg0);

    /// <summary>
    /// Same shape as UpdateData.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateDialogData(CWnd* arg0, int arg1);

    /// <summary>
    /// ThisCall on the dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateFindRecordResults(GFindRecordDlg* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateMapCursor(GDataGraphView* arg0);

    /// <summary>
    /// A document and a part.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdatePartView(GDataDocument* arg0, GFilterPart* arg1);

    /// <summary>
    /// ThisCall on the grid.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateScrollRanges(GGridControl* arg0);

    /// <summary>
    /// ThisCall on the grid.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateVisibleCells(GGridControl* arg0);

    /// <summary>
    /// Paints now if the update region is not empty.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateWindow(int arg0);

    /// <summary>
    /// Same shape as UpdateData.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateWindowData(CWnd* arg0, int arg1);

    /// <summary>
    /// Passes a value.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void uvs(ParameterValueList* arg0, pvParameterValue* arg1);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ValidateConversions(GUnitConversionsDialog* arg0);

    /// <summary>
    /// Removes the RECT from the update region.
    /// </summary>
    [DllImport("USER32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ValidateRect(HWND__* arg0, tagRECT* arg1);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ValidateUnitSettings(GUnitSettingsDialog* arg0);

    /// <summary>
    /// arg0 and arg1 may be the same VARIANT for an in-place change.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantChangeType(tagVARIANT* arg0, tagVARIANT* arg1, int arg2, ushort arg3);

    /// <summary>
    /// Releases the contents and sets the type to VT_EMPTY.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantClear(tagVARIANT* arg0);

    /// <summary>
    /// Clears the destination before copying.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantCopy(tagVARIANT* arg0, tagVARIANT* arg1);

    /// <summary>
    /// Sets VT_EMPTY without freeing what was there.
    /// </summary>
    [DllImport("OLEAUT32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VariantInit(tagVARIANT* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ViewOnActivate(CView* arg0);

    /// <summary>
    /// A DC and a CPrintInfo.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ViewOnBeginPrinting(CView* arg0, CDC* arg1, CPrintInfo* arg2);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ViewOnCreate(CView* arg0, tagCREATESTRUCTA* arg1);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ViewOnDeactivate(CView* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ViewOnDragLeave(CView* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ViewOnDragOver(CView* arg0, COleDataObject* arg1, uint arg2, CPoint arg3);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ViewOnInitialUpdate(CView* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ViewPreCreateWindow(CView* arg0, tagCREATESTRUCTA* arg1);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ViewPreparePrinting(CView* arg0, CPrintInfo* arg1);

    /// <summary>
    /// ThisCall on the cursor.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WaitCursorDestructor(CWaitCursor* arg0);

    /// <summary>
    /// Passes a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wck(ItemList* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// Takes and returns a GHtmlDecoder pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GHtmlDecoder* wdn(GHtmlDecoder* arg0);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool wdq(ATL.NativeStringBuffer* arg0, ATL.NativeStringBuffer* arg1);

    /// <summary>
    /// An int and a uint.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StdString* wfm(std.StdString* arg0, std.StdString* arg1, int arg2, uint arg3);

    /// <summary>
    /// The default-character arguments are typed as int.
    /// </summary>
    [DllImport("KERNEL32.dll"), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WideCharToMultiByte(uint arg0, uint arg1, char* arg2, int arg3, int arg4, int arg5, int arg6, int arg7);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WindowDefault(CWnd* arg0);

    /// <summary>
    /// Cdecl int overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* WindowFromHandle(int arg0);

    /// <summary>
    /// HWND overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* WindowFromHandle(HWND__* arg0);

    /// <summary>
    /// Uint overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* WindowFromHandle(uint arg0);

    /// <summary>
    /// ThisCall on the window.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WindowOnSize(CWnd* arg0);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WindowPreTranslateMessage(CWnd* arg0, tagMSG* arg1);

    /// <summary>
    /// Returns an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WinThreadExitInstance(CWinThread* arg0);

    /// <summary>
    /// HWND in; CWnd pointer out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CWnd* WndFromHandle(HWND__* arg0);

    /// <summary>
    /// Same shape as ArchiveWrite.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WriteArchive(CArchive* arg0, void* arg1, uint arg2);

    /// <summary>
    /// Same shape as ArchiveWriteCount.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WriteArchiveCount(CArchive* arg0, uint arg1);

    /// <summary>
    /// ThisCall on the details.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wzy(GImportCommand.ImportParameters.AttributeDetails* arg0);

    /// <summary>
    /// Same shape as GetListItem.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int xbc(CListCtrl* arg0, int arg1, int arg2, uint arg3, int arg4, int arg5, uint arg6, uint arg7, int arg8);

    /// <summary>
    /// Cdecl; returns a string pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StdString* xhg(uint arg0, int arg1);

    /// <summary>
    /// Passes the parameters.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xhm(StdPair* arg0, GImportCommand.ImportParameters* arg1);

    /// <summary>
    /// Cdecl with the iterator values passed by value.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StdString* xie(std.afd arg0, std.afd arg1, std.StdString* arg2, std.aff* arg3, std._Nonscalar_ptr_iterator_tag arg4);

    /// <summary>
    /// Returns a string pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StdString* xig(std.StdString* arg0, std.StdString* arg1, std.StdString* arg2, std.aff* arg3, int arg4, std._Nonscalar_ptr_iterator_tag arg5);

    /// <summary>
    /// Takes and returns a frame pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLegendFrame* xjy(GLegendFrame* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* xkc();

    /// <summary>
    /// ThisCall on the frame.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xkj(GLegendFrame* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* xkz();

    /// <summary>
    /// Takes and returns a client pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLinkClient* xlm(GLinkClient* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* xlq();

    /// <summary>
    /// ThisCall on the client.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xlt(GLinkClient* arg0);

    /// <summary>
    /// Passes a buffer, a length and an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int XML_Parse(XML_ParserStruct* arg0, sbyte* arg1, int arg2, int arg3);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xmq(std.afw* arg0, int arg1);

    /// <summary>
    /// Cdecl; returns a pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.afu* xnu(uint arg0, int arg1);

    /// <summary>
    /// Returns a pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.afu* xor(std.afu* arg0, std.afu* arg1, std.afu* arg2, std.afy* arg3, int arg4, std._Nonscalar_ptr_iterator_tag arg5);

    /// <summary>
    /// Passes a pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xos(std.afy* arg0, std.afu* arg1);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* yap();

    /// <summary>
    /// Passes a property.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ygu(CommandQueue* arg0, GEditableProperty* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yjv();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yki();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* ykx();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* ylu();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yme();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* ymm();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* you();

    /// <summary>
    /// Cdecl with two ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yox(int arg0, int arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yps();

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool ypu(GNoProgressCtrl* arg0);

    /// <summary>
    /// Takes and returns a page pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GOptionsFilesPage* yqk(GOptionsFilesPage* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yqp();

    /// <summary>
    /// Takes and returns a page pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GOptionsGeneralPage* yrb(GOptionsGeneralPage* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yrg();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yrr();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yse();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yst();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* ytf();

    /// <summary>
    /// ThisCall on the grid.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ytl(GParameterGrid* arg0);

    /// <summary>
    /// ThisCall on the grid.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ytq(GParameterGrid* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yul();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yuy();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* yvr();

    /// <summary>
    /// Same shape as CreateBaseCommand.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCommand* ywn(GPart* arg0, CCmdTarget* arg1, uint arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// Part overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ywo(GPart* arg0);

    /// <summary>
    /// Int overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ywo(int arg0);

    /// <summary>
    /// Uint overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ywp(uint arg0);

    /// <summary>
    /// Int overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ywp(int arg0);

    /// <summary>
    /// Takes and returns a command pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GPartCommand* ywu(GPartCommand* arg0, GPart* arg1, uint arg2, [MarshalAs(UnmanagedType.U1)] bool arg3);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* zey();

    /// <summary>
    /// Two parts in; a part out.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordPart* zft(GRecordPart* arg0, GRecordPart* arg1);

    /// <summary>
    /// Cdecl int overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GTablePart* zfx(int arg0);

    /// <summary>
    /// Part overload.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GTablePart* zfx(GRecordPart* arg0);

    /// <summary>
    /// Returns a one-byte bool.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool zhi(GRecordPart* arg0, GRecordPart* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zkc();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zkh();

    /// <summary>
    /// Returns a COleDataSource pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe COleDataSource* zkn(GRecordsCollectionPart* arg0, [MarshalAs(UnmanagedType.U1)] bool arg1);

    /// <summary>
    /// Passes a handle.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zla(PointerList* arg0, NullableHandle* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zln();

    /// <summary>
    /// ThisCall on the file.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zmh(GRichTextFile* arg0);

    /// <summary>
    /// An int and an int pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zmi(GRichTextFile* arg0, int arg1, int* arg2);

    /// <summary>
    /// ThisCall on the file.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zmj(GRichTextFile* arg0);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zmk(GRichTextFile* arg0, int arg1);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zml(GRichTextFile* arg0, int arg1);

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zmm(GRichTextFile* arg0, int arg1);

    /// <summary>
    /// ThisCall on the file.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zmn(GRichTextFile* arg0);

    /// <summary>
    /// A buffer and three ints.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zmo(GRichTextFile* arg0, ATL.NativeStringBuffer* arg1, int arg2, int arg3, int arg4);

    /// <summary>
    /// Passes an untyped pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zmr(GRichTextFile* arg0, void* arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zne();

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* znk();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* znq();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zod();

    /// <summary>
    /// ThisCall on the control.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zog(CScrollCtrl* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zoy();

    /// <summary>
    /// ThisCall on the window.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zpg(GScrollWnd* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zqa();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zrx();

    /// <summary>
    /// Takes and returns a view pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSeriesGraphDataView* ztk(GSeriesGraphDataView* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* ztp();

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ztr(GSeriesGraphDataView* arg0, int arg1);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zux();

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zvc(GSeriesLegendView* arg0);

    /// <summary>
    /// ThisCall on the view.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zvd(GSeriesLegendView* arg0);

    /// <summary>
    /// Returns a CRuntimeClass pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* zvo();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zvu();

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zye();

    /// <summary>
    /// ThisCall on the dialog.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zyw(GSniffDialog* arg0);

    /// <summary>
    /// Returns an AFX_MSGMAP pointer.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe AFX_MSGMAP* zzi();

    /// <summary>
    /// Passes an int.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zzv(GStatusBar* arg0, int arg1);

    /// <summary>
    /// ThisCall on the status bar.
    /// </summary>
    [DllImport("ATL.dll", CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zzw(GStatusBar* arg0);
}
