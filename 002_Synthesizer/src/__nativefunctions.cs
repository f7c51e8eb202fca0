// Native functions that the selection application's managed code calls and the first commit does not declare:
// Windows, GDI+, MFC and C runtime imports, and the application's own native code (Synthesizer.dll).
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abcq(CdbRecordset* p0, sbyte* p1, tagVARIANT* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abep(std.NativeString* p0, std.NativeString* p1, int p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* abfn(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* abfv(be p0, be p1, int* p2, axn* p3, std._Nonscalar_ptr_iterator_tag p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abgt(ObjectList* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abhe();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abhl();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe bsu* abiu(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abjf();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abjl();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GTimer** abki(AssocMap2* p0, uint* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abkj(AssocMap2* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abky();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abld(GToolBar* p0, CSize* p1, uint p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abln();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ablu(GToolBarCtrl* p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ablu(GToolBarCtrl* p0, sbyte* p1, sbyte* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ablw(GToolBarCtrl* p0, uint p1, uint p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abmm();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _TREEITEM* abnj(CTreeCtrl* p0, uint p1, sbyte* p2, int p3, int p4, uint p5, uint p6, int p7, _TREEITEM* p8, _TREEITEM* p9);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aboe(CTreeCtrl* p0, _TREEITEM* p1, uint p2, sbyte* p3, int p4, int p5, uint p6, uint p7, int p8);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abok();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abol(GTreeNodeIcon* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5, [MarshalAs(UnmanagedType.U1)] bool p6, [MarshalAs(UnmanagedType.U1)] bool p7);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abpe();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abpk();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* abpv();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GView* abpx(GView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abqb();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GViewFrame* abqn(GViewFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abqr();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abri();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abrx(RecordArray* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* absg();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void absm(GVirtListCtrl* p0, GVirtListImplBase* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abtb(GVirtListCtrl* p0, uint p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abtm();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abuk();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abuq(GVirtualListCtrl* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abvd();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void abvl(GWindowPlacement* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abxs();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* abyc();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* acbq(void* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acbs(ATL.ChangeInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acbs(ATL.ChangeInfo* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WindowBase* acbt(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acbw(ATL.ChangeInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acca(ATL.ChangeInfo* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void accb(GDBRange* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acce(ATL.CharBuffer* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acck(CArchive* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint accl(CArchive* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void accm(CArchive* p0, void* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint accn(CArchive* p0, void* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void accp(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void accp(void* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void accq(CDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acdj(CPropertyPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acdk(CPropertyPage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acds(CPropertySheet* p0, CPropertyPage* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* acdv();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acdw(GSeriesGraph* p0, GSeriesGraph* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acec(CGdiObject* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acei(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acej(GHtmlCtrl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acek(CHtmlView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acel(WindowBase* p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aceo(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aces(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acev(CDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acew(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acex(GParameterValues* p0, GParameterValues* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acex(GParameterValues* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CFont* acey(void* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CFont* acey(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acfc(std.exception* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acfe(std._Container_base0* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acfv(GRecord* p0, GRecord* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acga(AxisDefinition* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acgc(GRecord* p0, GRecord* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe nint acgd(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acge(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acgg(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acgl(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acgr(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acgs(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acgt(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acgu(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acgv(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void achb(GChart* p0, DeviceContext* p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe StageAxisDefinition* achh(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe StageAxisDefinition* achk(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int achs(DeviceContext* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acig(WindowBase* p0, int p1, int p2, tagVARIANT* p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acih(WindowBase* p0, tagVARIANT p1, int* p2, int* p3, int* p4, int* p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acii(WindowBase* p0, tagVARIANT p1, char** p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acij(WindowBase* p0, tagVARIANT p1, IDispatch** p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acik(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acil(CFormView* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acin(CCmdTarget* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acje(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* acjf(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acjo(ATL.ChangeInfo* p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acjt(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ChangeInfo* acjv(CMapStringToString* p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** acjw(CMapStringToPtr* p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acjx(int p0, GDataset* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ackg(CView* p0, tagCREATESTRUCTA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acks(ATL.CharBuffer* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool aclb(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acmg(uint p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acmj(GSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acmu(GRecord* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acmw(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int acpr(CDialog* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* acqo(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acrk(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ActivateDockSite(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acuq(CdbOleObject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acvh(CDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint acwj(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* acwo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WindowBase* acwp(HWND__* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CImageList* acwv(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CImageList* acwv(_IMAGELIST* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DeviceContext* acww(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool acxd(int p0, GDataset* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acxe(GRecordTreeCtrl* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* acxg();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* acxh(CMDIChildWnd* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aczq(WindowBase* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aczr(WindowBase* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CFrameWnd* aczw(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aczx(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adaa(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adaq(CView* p0, DeviceContext* p1, CPrintInfo* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adar(CView* p0, CPrintInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adat(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adbg(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcp(WindowBase* p0, HWND__* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CMenu* adcq(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adcr(CMenu* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adcx(WindowBase* p0, uint p1, int p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adcy(CControlBar* p0, tagCREATESTRUCTA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddClsid(ClsidList* p0, _GUID p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddConstraintNode(ConstraintList3* p0, GConstraint* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GUnit* addf(GUnits* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void addj(CScrollView* p0, uint p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddParameterValue(GraphParamSet* p0, pvParameterValue* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* addq();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void addr(CPropertySheet* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddStringTail(CStringList* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int addt(CPropertyPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AddViewElement(ViewElementList* p0, GPropViewElement* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int addw(GBasePropertySheet* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int addy(CPropertyPage* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adec(CDataExchange* p0, WindowBase* p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aded(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adeg(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adeh(int p0, StageSelectionProperties* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double adex(GLine* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool adgd(GRecord* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adhq(WindowBase* p0, WindowBase* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adju(CListBox* p0, int p1, ATL.ChangeInfo* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdjustRect(CRect* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adkd(CListCtrl* p0, int p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adkg(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adkh(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* adko();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool adks(GLine* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adle(GRichEditCtrl* p0, DeviceContext* p1, CRect* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void admh(std._Container_base0* p0, std._Container_base0* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void admi(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void admm(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void admn(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void admo(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void admp(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int admv(DeviceContext* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adnb(AxisDefinition* p0, GRangeD p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adnd(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adnk(GLine* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adnl(GLine* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool adns(uint p0, tagWINDOWPLACEMENT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adnu(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adnu(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe _devicemodeA* adod(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* adoh();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adok(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adom(sg* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adox(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adpj(AxisDefinition* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adpq(AxisDefinition* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adqj(CDialogBar* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* adql();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adre(COleDispatchDriver* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adsh(CControlBar* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int adsi(CDialogBar* p0, uint p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adsw(ATL.ChangeInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adsx(ATL.ChangeInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adsy(int p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aduk(GButtonTgt* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adux(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int aduy(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AdvanceScrollCtrl(CScrollCtrl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int advf(GRecord* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void advn(GButtonTgt* p0, DeviceContext* p1, int p2, CRect* p3, uint p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void advp(WindowBase* p0, int p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void advu(GTreeCombinedPropertyRecord* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aegd(GSelectionReportFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* aeka();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aeks(CdbOleObject* p0, CdbOleObject* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aekv(CdbDBEngine* p0, int p1, int p2, int p3, int p4, int p5, int p6);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aeky(CArchive* p0, void* p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aela(GRecordView* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aelb(GRecordView* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aelc(GRecordView* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aeld(GRecordView* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aelt(CToolBar* p0, int p1, uint p2, uint p3, int p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aelu(CToolBar* p0, int p1, uint* p2, uint* p3, int* p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* aelx(CPtrList* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CHeaderCtrl* aemj(CListCtrl* p0);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AfxFindResourceHandle(ushort p0, sbyte* p1);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AfxFindResourceHandle(sbyte* p0, sbyte* p1);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AfxFindResourceHandle(ushort p0, int p1);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* AfxGetModuleState();

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _AfxGetMouseScrollLines(int p0);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.IAtlStringMgr* AfxGetStringManager();

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowArchiveException(int p0, sbyte* p1);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowArchiveException(int p0, int p1);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowInvalidArgException();

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowMemoryException();

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxThrowOleException(int p0);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AfxTryCleanup();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.tr1.AllocatedBlock* AllocateBlockStorage(uint p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AllocateBuffer(uint p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordInfo** AllocateElements(uint p0, GRecordInfo** p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.FormNodeList._Node* AllocateFormNodes(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int* AllocateIntArray(uint p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.TreeNodeTraits._Node* AllocateNodeMemory(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe TreeBase._Node* AllocateNodeMemory(uint p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NodeList._Node* AllocateNodes(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.tr1.RebindBlock* AllocateRebindStorage(uint p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.TableNodeList._Node* AllocateTableNodes(uint p0, int p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AppendMenuA(int p0, uint p1, uint p2, sbyte* p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AppendRecord(RecordList* p0, GRecord* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AppendTarget(TargetList* p0, ControlTarget* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ApplyDragLabelOperation(GStageDragLabelList* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ApplyStageToDatabase(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ApplyTagState(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ArchiveRead(CArchive* p0, void* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ArchiveWrite(CArchive* p0, void* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool AreDatabasesLoaded(CCESApp* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignCdbOleObject(CdbOleObject* p0, CdbOleObject* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StringBuffer* AssignCharacters(std.StringBuffer* p0, sbyte* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignCString(std.StringBuffer* p0, sbyte* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignCString(std.StringBuffer* p0, std.StringBuffer* p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignGraph(GSeriesGraph* p0, GSeriesGraph* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignRange(GDBRange* p0, GDBRange* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignRecord(GRecordInfo* p0, GRecordInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignReferenceCountBlock(ReferenceCountBlock* p0, ReferenceCountBlock* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignRepeatedChar(std.StringBuffer* p0, uint p1, sbyte p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignString(ATL.ChangeInfo* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AssignString(std.NativeString* p0, std.NativeString* p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StringBuffer* AssignStringBuffer(std.StringBuffer* p0, std.StringBuffer* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StringBuffer* AssignStringFromPointer(std.StringBuffer* p0, sbyte* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StringBuffer* AssignStringRight(std.StringBuffer* p0, std.StringBuffer* p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AttachDc(DeviceContext* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int AttachGdiObject(CGdiObject* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AttachProjectToOptions(void* p0, GProject* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool AttributeUnitMatches(GDataset* p0, string p1, string p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void AutoSizeColumns(GListCtrl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseDetachView(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseInitializeView(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseOnActivateView(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BaseOnCreateView(CView* p0, tagCREATESTRUCTA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseOnInitialUpdate(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BasePrepareScrollView(GCtrlScrollView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BaseReleaseView(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BaseWindowProc(WindowBase* p0, uint p1, uint p2, int p3);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BitBlt(HDC__* p0, int p1, int p2, int p3, int p4, HDC__* p5, int p6, int p7, uint p8);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BringWindowToTop(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BrowseToSubset(GDatabaseHomepageView* p0, string p1, string p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BuildTabList(GProjectTabListBox* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BuildViewElements(GPropertyView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int BuyTreeNode(std.IteratorOwner* p0, std.ValuePointer* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CalculateLayoutFiddle();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CallDefault(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CallDefaultProc(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CallDefaultWindowProc(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CancelLabelEdit(int p0);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double ceil(double p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool CheckConstraint(int p0, int p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CheckMenuRadioItem(IntPtr p0, uint p1, uint p2, uint p3, uint p4);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CheckMenuRadioItem(int p0, uint p1, uint p2, uint p3, uint p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearCollection(GCtrlCollection* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ClearViewElements(GPropertyView* p0);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HENHMETAFILE__* CloseEnhMetaFile(int p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CloseWindow(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _com_issue_error(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CommitLabelText(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CompareStringNoCase(ATL.ChangeInfo* p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CompareStrings(ATL.ChangeInfo* p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CompareStrings(std.StringBuffer* p0, uint p1, uint p2, sbyte* p3, uint p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* ConstructBrowseFrame(GBrowseFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* ConstructBrowseView(GBrowseView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCompareView* ConstructCompareView(GCompareView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCountStageView* ConstructCountStageView(GCountStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GFrameWnd* ConstructFrameWindow(GFrameWnd* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructFrom(std.RecordInfoAllocator* p0, GRecordInfo** p1, GRecordInfo** p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GPropHeadingProperty* ConstructHeadingProperty(GPropHeadingProperty* p0, GPropertyView* p1, ATL.ChangeInfo* p2, ATL.ChangeInfo* p3, ATL.ChangeInfo* p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GPropHyperlinkProperty* ConstructHyperlinkProperty(GPropHyperlinkProperty* p0, GPropertyView* p1, GHyperlinkProperty* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLabelProperties* ConstructLabelProperties(GLabelProperties* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSelectionProjectHeaderBar* ConstructProjectHeaderBar(GSelectionProjectHeaderBar* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* ConstructPropertyView(GPropertyView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSelectionReportView* ConstructReportView(GSelectionReportView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GResultsView* ConstructResultsView(GResultsView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSearchFrame* ConstructSearchFrame(GSearchFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSearchView* ConstructSearchView(GSearchView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSelectFrame* ConstructSelectFrame(GSelectFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSettingsViewEduPack* ConstructSettingsViewEduPack(GSettingsViewEduPack* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GSettingsViewSelector* ConstructSettingsViewSelector(GSettingsViewSelector* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GStageTab* ConstructStageTab(GStageTab* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructString(ATL.ChangeInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructValuePair(std.ValuePair* p0, std.StringBuffer* p1, std.StdString* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructValuePairFrom(std.ValuePair* p0, std.StringBuffer* p1, std.StdString* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ConvertBstrToString(char* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyChangeInfo(ATL.ChangeInfo* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyConstructRecord(GRecordInfo* p0, GRecordInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyConstructString(ATL.ChangeInfo* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyLabelFormat(STAGELABELFORMAT* p0, STAGELABELFORMAT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyPointerArray(std.PointerArray* p0, std.PointerArray* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ColumnAutoPtr* CopyPointerRangeTagged(std.ColumnAutoPtr* p0, std.ColumnAutoPtr* p1, std.ColumnAutoPtr* p2, std.ColumnAutoPtrAllocator* p3, void* p4, std._Nonscalar_ptr_iterator_tag p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyRange(GDBRange* p0, GDBRange* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyRecord(GRecord* p0, GRecord* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CopyRecordList(RecordList* p0, RecordList* p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CopyRect(tagRECT* p0, tagRECT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CreateAxisPropertyAxis(GAxisPropertyCtrl* p0, GraphStageAxisCreateParams* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateChildWindow(WindowBase* p0, void* p1, void* p2, uint p3, tagRECT* p4, WindowBase* p5, uint p6, void* p7);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCompareItemFactory* CreateCompareItemFactory(GDataset* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GComparePropertyNameFactory* CreateComparePropertyNameFactory(GDataset* p0);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateCompatibleBitmap(void* p0, int p1, int p2);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateCompatibleDC(HDC__* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateDialogFromTemplate(CDialog* p0, sbyte* p1, WindowBase* p2);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateEnhMetaFileA(HDC__* p0, sbyte* p1, tagRECT* p2, sbyte* p3);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateFontA(int p0, int p1, int p2, int p3, int p4, byte p5, byte p6, byte p7, byte p8, byte p9, byte p10, byte p11, byte p12, sbyte* p13);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateFontIndirectA(tagLOGFONTA* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateFormViewWindow(GFormView* p0, int p1, void* p2, uint p3, tagRECT* p4, WindowBase* p5, uint p6, CCreateContext* p7, [MarshalAs(UnmanagedType.U1)] bool p8);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GFunctionalGraphEvaluator* CreateFunctionalGraphEvaluator(GProjectDatabase* p0, GDataset* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void CreateIndexFinderAxis(GIndexFinder* p0, GraphStageAxisCreateParams* p1);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreatePen(int p0, int p1, uint p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreatePopupMenu();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordTree* CreateRecordTree(GProjectDatabase* p0, GDataset* p1);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateRectRgnIndirect(IntPtr p0);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* CreateSolidBrush(uint p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* CreateSynthesizedRecord(GDataset* p0, string p1, string p2, string p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int CreateWinFormsView(CWinFormsView* p0, sbyte* p1, sbyte* p2, uint p3, tagRECT* p4, WindowBase* p5, uint p6, CCreateContext* p7);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, void* p1);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_CBIndex(CDataExchange* p0, int p1, int* p2);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Check(CDataExchange* p0, int p1, void* p2);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Control(CDataExchange* p0, int p1, int p2);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Control(CDataExchange* p0, int p1, WindowBase* p2);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Radio(CDataExchange* p0, int p1, void* p2);

    [DllImport("mfc100u.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_Text(CDataExchange* p0, int p1, ATL.ChangeInfo* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DDX_TextLocal(CDataExchange* p0, int p1, double* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DecrementFacetReference(std.locale.facet* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DecrementReadPointer(std.StreamBufferBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DecrementShared(std.tr1.SharedControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DecrementSharedLabelRef(SharedLabelPtrBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DefaultMouseActivate(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DefaultWindowProc(WindowBase* p0);

    [DllImport("MSVCR100.dll", EntryPoint = "??3@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0);

    [DllImport("MSVCR100.dll", EntryPoint = "??3@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteArray(uint p0);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteParameterControl(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeselectAll(GResultsView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeselectAllConstants(GExpressionConstantsPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyBasePropertySheet(GBasePropertySheet* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyButtonTarget(GButtonTgt* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyChangeInfo(ATL.ChangeInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyComboTarget(GComboTgt* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyCompareItemFactory(GCompareItemFactory* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyConstraintList(ConstraintList2* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyException(std.exception* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyFormHeading(GFormHeading* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyFunctionalGraphEvaluator(GFunctionalGraphEvaluator* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyGroupBase(GroupBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyLabelVector(LabelVector* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyPointer(std.ColumnAutoPtrAllocator* p0, std.ColumnAutoPtr* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyPropertyPage(GPropertyPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRankComboFacade(Results.RankComboFacade* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRankComboHelper(Results.RankComboHelper* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyRecordTree(GRecordTree* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroySharedReference(std.tr1.SharedComboReferenceBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyStaticTextTarget(GStaticTextTgt* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyString(ATL.ChangeInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyTemplateItem(TemplateItem* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyTree(std.NativeTree* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyTreeMap(std.TreeMap* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyValuePair(std.ValuePair* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyViewBase(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestructLinkViewItem(GLinkViewItem* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestructRecord(GRecordInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DetachTabWindow(GMDITabCtrl* p0, WindowBase* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DeviceContext* DeviceContextFromHandle(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DialogOnInitDialog(CDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DialogPreTranslateMessage(CDialog* p0, tagMSG* p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DispatchMessageA(tagMSG* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DisplayRecordByGuid(GDatabaseHomepageView* p0, string p1, string p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DockControlBar(CFrameWnd* p0, CControlBar* p1, uint p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DoPreparePrinting(CView* p0, CPrintInfo* p1);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DPtoLP(int p0, tagPOINT* p1, int p2);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DPtoLP(HDC__* p0, tagPOINT* p1, int p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DrawFocusRect(void* p0, tagRECT* p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DrawFrameControl(int p0, tagRECT* p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DrawSelectionOutline(GStageDragLabelList* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DrawTabControlItem(CTabCtrl* p0, tagDRAWITEMSTRUCT* p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DrawTextA(void* p0, sbyte* p1, int p2, tagRECT* p3, uint p4);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int DrawTextExA(void* p0, sbyte* p1, int p2, tagRECT* p3, uint p4, tagDRAWTEXTPARAMS* p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EditLabelFormat(GOptionsLabelsPage* p0, STAGELABELFORMAT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EditPreTranslateMessage(WindowBase* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnableChildWindow(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnableCommandUI(CCmdUI* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void EnableControl(WindowBase* p0, byte p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EnableWindow(HWND__* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool EndWrite(std.FileStreamBuffer* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int EqualRect(tagRECT* p0, tagRECT* p1);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int Escape(void* p0, int p1, int p2, sbyte* p3, void* p4);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ExecuteFunctionalPrimary(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ExecuteFunctionalSecondary(int p0, int p1);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ExtTextOutA(void* p0, int p1, int p2, uint p3, tagRECT* p4, sbyte* p5, uint p6, int* p7);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FailLineSelectionField(GLineSelectionPropertyPage* p0, CDataExchange* p1, uint p2);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int fclose(_iobuf* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FillRect(int p0, tagRECT* p1, HBRUSH__* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FillSolidRect(DeviceContext* p0, int p1, int p2, int p3, int p4, uint p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* FindColumnInShowOrder(VirtualListImplementation* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindColumnNeighbor(GGridCtrlCollection* p0, ControlTarget* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* FindDatasetByKey(GProjectDatabase* p0, int* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe DragLabelMatchBinding FindDragLabelMatchCore(LabelIterator p0, LabelIterator p1, DragLabelMatchBinding p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindLowerBound(std.TreeMap* p0, std.StringBuffer* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* FindParentSplitter(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ITableProperty* FindPropertyByName(GProperties* p0, string p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindRecordIdentity(GDataset* p0, string p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* FindRecordPosition(GRecordTree* p0, int p1);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HRSRC__* FindResourceA(HINSTANCE__* p0, sbyte* p1, sbyte* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindRowNeighbor(GGridCtrlCollection* p0, ControlTarget* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindTabIndex(GMDITabCtrl* p0, WindowBase* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* FindTarget(TargetList* p0, ControlTarget* p1, void* p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FindWindowExA(HWND__* p0, HWND__* p1, sbyte* p2, sbyte* p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FinishDragLineTracking(GDragLine* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FinishLabelEdit(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ForEachDeviceContextCore(DeviceContextBinding* p0, ConstForwardIterator p1, ConstForwardIterator p2, DeviceContextBinding p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ForEachRecordCountCore(RecordCountBinding* p0, LabelIterator p1, LabelIterator p2, RecordCountBinding p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ForEachRecordLabelCore(RecordListBinding* p0, LabelIterator p1, LabelIterator p2, RecordListBinding p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ForEachSelectedLabelCore(SelectedLabelsBinding* p0, LabelIterator p1, LabelIterator p2, SelectedLabelsBinding p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ForEachTipFormatCore(TipFormatBinding* p0, LabelIterator p1, LabelIterator p2, TipFormatBinding p3);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint FormatMessageA(uint p0, void* p1, uint p2, uint p3, sbyte* p4, uint p5, sbyte** p6);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FormViewPreTranslateMessage(CFormView* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ForwardLeftButtonDown(int p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ForwardMouseMove(int p0, CPoint p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FrameRect(HDC__* p0, tagRECT* p1, HBRUSH__* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FrameWindowOnCreate(CFrameWnd* p0, tagCREATESTRUCTA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FrameWindowPreCreate(CFrameWnd* p0, tagCREATESTRUCTA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FrameWndOnSetFocus(CFrameWnd* p0, WindowBase* p1);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void free(void* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeBlockChain(CPlex* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeCdbBstr(CdbBSTR* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeDataChain(CPlex* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreeHighlighterHandle(ChildWindowSlot* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreePlex(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreePlexChain(CPlex* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FreePlexChain(int p0);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int FreeResource(void* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CHeaderCtrl* FromHandle(HWND__* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CBrush* GdiObjectFromHandle(HBRUSH__* p0);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipAddPathArcI(int p0, int p1, int p2, int p3, int p4, float p5, float p6);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipAddPathLineI(Gdiplus.GpPath* p0, int p1, int p2, int p3, int p4);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GdipAlloc(uint p0);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipBitmapSetPixel(int p0, int p1, int p2, uint p3);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GdipCloneStringFormat(Gdiplus.GpStringFormat* p0, Gdiplus.GpStringFormat** p1);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GdipCreateFontFamilyFromName(char* p0, Gdiplus.GpFontCollection* p1, Gdiplus.GpFontFamily** p2);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipCreateHBITMAPFromBitmap(int p0, HBITMAP__** p1, uint p2);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GdipCreateImageAttributes(Gdiplus.GpImageAttributes** p0);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GdipCreateStringFormat(int p0, ushort p1, Gdiplus.GpStringFormat** p2);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GdipDeleteFont(int p0);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GdipDeleteFontFamily(int p0);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GdipDeleteStringFormat(IntPtr p0);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GdipDisposeImageAttributes(Gdiplus.GpImageAttributes* p0);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipDrawImageI(Gdiplus.GpGraphics* p0, Gdiplus.GpImage* p1, int p2, int p3);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipDrawImageRectI(Gdiplus.GpGraphics* p0, Gdiplus.GpImage* p1, int p2, int p3, int p4, int p5);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipDrawLineI(int p0, int p1, int p2, int p3, int p4, int p5);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipDrawLinesI(int p0, int p1, Gdiplus.Point* p2, int p3);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipDrawString(IntPtr p0, char* p1, int p2, IntPtr p3, Gdiplus.RectF* p4, IntPtr p5, IntPtr p6);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipFillPolygonI(int p0, int p1, Gdiplus.Point* p2, int p3, Gdiplus.FillMode p4);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GdipFree(void* p0);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipGraphicsClear(Gdiplus.GpGraphics* p0, uint p1);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipReleaseDC(Gdiplus.GpGraphics* p0, HDC__* p1);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipSetCompositingMode(Gdiplus.GpGraphics* p0, Gdiplus.CompositingMode p1);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipSetImageAttributesColorMatrix(Gdiplus.GpImageAttributes* p0, Gdiplus.ColorAdjustType p1, int p2, Gdiplus.ColorMatrix* p3, void* p4, Gdiplus.ColorMatrixFlags p5);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipSetStringFormatAlign(IntPtr p0, Gdiplus.StringAlignment p1);

    [DllImport("gdiplus.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Status GdipSetTextRenderingHint(IntPtr p0, Gdiplus.TextRenderingHint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GenerateCompareTable(GGenerateReportViewWPF* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GenerateSelectionReport(GGenerateReportViewWPF* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetAnnotationThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IntPtr GetApp();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetAttributeDisplayName(GDataset* p0, string p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetAttributeSheetThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetAttributesPageThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetAxisPropertyRange(GAxisPropertyCtrl* p0, GRangeD* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetBaseMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetBoxMessageMapEntries();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetBrowseFrameClassInfo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetBrowseFrameMessageMapEntries();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetBrowseViewClassInfo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetBufferLength(ATL.CharBuffer* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetBufferString(ATL.CharBuffer* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetBufferText(ATL.CharBuffer* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetBuilderThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetByteArrayClassInfo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IUnknown* GetCdbOleInterface(CdbOleObject* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetCharBufferLength(ATL.CharBuffer* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetCharBufferString(ATL.CharBuffer* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetClassNameA(HWND__* p0, sbyte* p1, int p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetClientRect(int p0, tagRECT* p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetClientRect(HWND__* p0, tagRECT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.CharConverter* GetCodecvtFacet(std.locale* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetCollectionBaseRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HandleSlot* GetCompareItemSlot(GCompareItemFactory* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetComparePropertyName(GComparePropertyNameFactory* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetCompareRecordCount(GCompareItemFactory* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetCompareRecordName(GCompareItemFactory* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetCompareRowCount(GCompareItemFactory* p0, GProject* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe nint GetCompareTableId(GProjectDatabase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCompareTableSettings* GetCompareTableSettings(GProjectDatabase* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetCompareViewThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetConstantsPageThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetControlBarRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetCountStageThisMessageMap();

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetCurrentObject(int p0, uint p1);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetCurrentObject(void* p0, uint p1);

    // The installed databases the application lists, by index: category, name and file path.
    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetDatabaseCategory(CCESApp* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDatabaseCount(CCESApp* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDatabaseFromProject(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IndexSearcherHandle* GetDatabaseSearchIndex(GProjectDatabase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long GetDatabaseLastModified(GProjectDatabase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetDatabaseName(CCESApp* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetDatabasePath(CCESApp* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* GetDataset(KeyedStore* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetDatasetName(GDataset* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GProperties* GetDatasetProperties(GDataset* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDatasetRecordCount(GDataset* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDC(int p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDCEx(int p0, HRGN__* p1, uint p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetDesktopWindow();

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDeviceCaps(int p0, int p1);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDeviceCaps(HDC__* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WindowBase* GetDialogItem(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetDiscretePropertyText(ITableProperty* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetDisplayUnitFactor(GProjectDatabase* p0, string p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetDisplayUnitName(GProjectDatabase* p0, string p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDlgCtrlId(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetDragLabelEditThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetDragLabelListThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetDragLabelRect(GStageDragLabel* p0, CRect* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetDragLabelThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetDragLineThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetDragPickShape(GDragPick* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetDragZoomThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetEditThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetEduPackThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetErrorDialogThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetFindSimilarThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* GetFirstChildPosition(GRecordTree* p0, __POSITION* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLineSelection* GetFirstLineSelection(GStageContext* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetFixedVariableName(GFunctionObjective* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetFocus();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetFrameBarThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetFrameButtonBaseRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetFrameWindowThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetFrameWndRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetFreeVariableName(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetFunctionalGraphFrameRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetFunctionalGraphThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GFunctionObjective* GetFunctionObjective(GIndexFinder* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetFunctionObjectiveCount(GIndexFinder* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetFunctionTypeDescription(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetFunctionTypeGroup(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetFunctionTypeIdentity(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GImageBytes* GetFunctionTypeImage(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetFunctionTypeLoading(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetGraphViewThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetGuidanceAttributeName(GLimitViewEditableNumericElement* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetGuidanceBarClass(GLimitViewEditableNumericElement* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetGuidanceBarColour(GLimitViewEditableNumericElement* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetGuidanceBarCount(GLimitViewEditableNumericElement* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetGuidanceBarHigh(GLimitViewEditableNumericElement* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetGuidanceBarLow(GLimitViewEditableNumericElement* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetGuideLineDialogThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetHeaderBarBaseRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetHeaderBarClassInfo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetHeaderBarThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetHeaderCtrlThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetIndexFinderThisMessageMap();

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ushort GetKeyState(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetLabelFont(int p0, CFont* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe nint GetLabelOwner(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetLabelPropertiesClassInfo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetLabelPropertiesThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetLabelSampleThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetLabelsPageThisMessageMap();

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetLastError();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetLegendGridThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLimitingConstraintName(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLineSelectionLimit(GLineSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLineSelectionName(GLineSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetLineSelectionThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetListBaseMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GStageContext* GetListItemData(CListCtrl* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GetLogicalPropertyValue(ITableProperty* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* GetMaterialsDataset(GProjectDatabase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetMathsGraphThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetMathsLegendThisMessageMap();

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetMenuItemCount(int p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetMenuItemID(HMENU__* p0, int p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetMenuStringW(HMENU__* p0, uint p1, char* p2, int p3, uint p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetMiniDockFrameRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetNearComboThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLineSelection* GetNextLineSelection(GStageContext* p0, GLineSelection* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* GetNextSiblingPosition(GRecordTree* p0, __POSITION* p1);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetObjectA(void* p0, int p1, void* p2);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetObjectA(int p0, int p1, void* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetObjectiveIdentity(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GImageBytes* GetObjectiveImage(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetObjectiveMinimize(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetObjectiveTitle(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetObjectRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetOptimizeName(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetOptionSheetThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetOptionsLanguageThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetOptionsSelectionThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetPageCacheThisClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetPageCacheThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetParameterGridThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetParameterPageThisMessageMap();

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetParent(int p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetParent(HWND__* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CFrameWnd* GetParentFrame(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetParentFrameWindow(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* GetParentPosition(GRecordTree* p0, __POSITION* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* GetParentWindow(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetPenClassInfo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetPictureThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetPointPropertyValue(ITableProperty* p0, GProjectDatabase* p1, string p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* GetProcessesDataset(GProjectDatabase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectDatabaseName(GProjectDatabase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectDatabasePath(GProjectDatabase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetProjectHeaderBarThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetProjectId(GProjectDatabase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetProjectSettingThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetProjectToolbarThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetPropertySheetResult(GPropertySheet* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetPropertyViewClassInfo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetPropertyViewThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetRangePropertyHigh(ITableProperty* p0, GProjectDatabase* p1, string p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetRangePropertyLow(ITableProperty* p0, GProjectDatabase* p1, string p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetReadBegin(std.StreamBufferBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetReadEnd(std.StreamBufferBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetReadPointer(std.StreamBufferBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetRecord(GRecordInfo* p0, GRecord* p1, GDataset* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetRecordColour(GRecord* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetRecordIdentity(GRecord* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetRecordInfoColour(GRecordInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetRecordLongName(GRecord* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetRecordShortName(GRecord* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetRecordTargetBaseMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetRecordUniqueIdentity(GRecord* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetReportViewThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetResultsViewClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetResultsViewThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetRolloutButtonThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetRolloutContainerThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetRolloutCtrlThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* GetRootPosition(GRecordTree* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetScrollCtrlThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetScrollPosition(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetScrollWndThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetSearchFrameThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HMENU__* GetSearchResultsMenu(GSearchView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordTree* GetSearchTableTree(CView* p0, GProjectDatabase* p1, string p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetSearchViewBaseRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetSearchViewThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetSecondaryBaseRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetSelectFrameThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetSelectorThisMessageMap();

    // The port on which the application serves its browser pages' services.
    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetServicePort(CCESApp* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GetSettingsPlacement(GCompareTableSettings* p0, tagWINDOWPLACEMENT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetSettingsViewRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GetShapeCoordinates(int p0, CPoint p1, int* p2, int* p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetSizingBarThisClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetSizingBarThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetSplashThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetStageDatabase(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetStageTabClassInfo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetStageTabThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetStageTargetThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetStaticGroupHeaderThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetStatusBarThisMessageMap();

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* GetStockObject(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStringBuffer(ATL.CharBuffer* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStringChars(ATL.CharBuffer* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetSubMenu(HMENU__* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetSynthesizerMaxRecords();

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetSysColor(int p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetSystemMetrics(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetTabBarThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GMDITabCtrl.TABITEM* GetTabItemData(GMDITabCtrl* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetTabListThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* GetTargetRecord(GRecordTarget* p0);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetTextColor(int p0);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetTextMetricsA(HDC__* p0, tagTEXTMETRICA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetThisAboutMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetThisAppMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetToolTipThisMessageMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetTreeBaseMap();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GDataset* GetTreeDataset(GRecordTree* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetTreeNodeColour(GRecordTree* p0, __POSITION* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetTreeNodeLongName(GRecordTree* p0, __POSITION* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetTreeNodeName(GRecordTree* p0, __POSITION* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* GetTreeNodeRecord(GRecordTree* p0, __POSITION* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetUnitSystemName(GProjectDatabase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION** GetValueRef(std.TreeMap* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetViewBaseRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* GetViewFonts();

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetWindow(HWND__* p0, uint p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* GetWindow(int p0, uint p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetWindowRect(int p0, tagRECT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetWindowRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetWindowStyle(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetWinFormsViewRuntimeClass();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* GetWizardAxisClassInfo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* GetWizardAxisThisMessageMap();

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GlobalUnlock(void* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void GrowStorage(std.RecordInfoVector* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void HandleBarDoubleClick(int p0, CControlBar* p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int HandleMouseWheel(GCtrlScrollView* p0, uint p1, short p2, CPoint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool HasAdvancedAuditData(GDataset* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool HasAttribute(GDataset* p0, string p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool HasCostAuditData(GDataset* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool HasRecord(GDataset* p0, string p1, string p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CImageList* ImageListFromHandle(_IMAGELIST* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CImageList* ImageListFromHandle(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void IncrementLocaleReference(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IncrementRefIfNonZero(std.tr1._Ref_count_base* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IncrementRefIfNotZero(std.tr1._Ref_count_base* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InflateRect(tagRECT* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitAttributeInfoParameterPage(GAttributeInfoParameterPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GConstraint* InitConstraint(GConstraint* p0, int p1, float p2, float p3, float p4, float p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GConstraint* InitConstraint(GConstraint* p0, WindowBase* p1, float p2, float p3, float p4, float p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitDialogBase(CDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeChangeInfo(ATL.ChangeInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeDialog(CDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeDialogBase(CDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeParameterGrid(GParameterGrid* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitializeVirtualList(GVirtRecordListCtrl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitStreamBufferPointers(std.StreamBufferBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InitStreamBufferPointers(std.StreamBufferBase* p0, sbyte** p1, sbyte** p2, int* p3, sbyte** p4, sbyte** p5, int* p6);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InsertLabelRangeCore(LabelVector* p0, LabelConstIterator p1, LabelVector* p2, LabelConstIterator p3, LabelConstIterator p4, uint p5);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InsertMenuA(int p0, uint p1, uint p2, uint p3, sbyte* p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InsertRange(StateFlagHolder* p0, std.SelectionListIterator p1, std.SelectionListIterator p2, std.SelectionListIterator p3, std.forward_iterator_tag p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InsertRangeImpl(std.HeadingListHandle* p0, std.HeadingListIterator p1, std.HeadingListIterator p2, std.HeadingListIterator p3, std.forward_iterator_tag p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* InsertTargetAfter(TargetList* p0, __POSITION* p1, ControlTarget* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InsertTreeNode(std.TreeMap* p0, std.TreeIterator* p1, std.ConstTreeIterator p2, int p3);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint InterlockedDecrement(int* p0);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InterlockedIncrement(int p0);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InterlockedIncrement(uint p0);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InterlockedIncrement(int* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InvalidateAnnotationWindow(int p0, Annotation* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InvalidateControlSite(Microsoft.VisualC.MFC.CWinFormsControlSite* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InvalidateRect(int p0, void* p1, int p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InvalidateRect(void* p0, void* p1, int p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InvalidateRect(IntPtr p0, IntPtr p1, int p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InvalidateRect(int p0, int p1, int p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InvalidateRect(void* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InvalidateStageTargetWindow(GStageTarget* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void InvalidateWindow(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsAlwaysNoConversion(std.codecvt_base* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsChild(HWND__* p0, HWND__* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsCyclicObjective(GFunctionObjective* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsDatabaseDataset(GProjectDatabase* p0, GDataset* p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsDialogMessageA(HWND__* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsFlagSet(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsHyperlinkEmpty(GHyperlinkProperty* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsIconic(HWND__* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsKindOf(CObject* p0, int p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsRectEmpty(tagRECT* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsReferenceRecord(GRecordInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsSessionPending(uint p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsSynthesizedRecord(GRecordInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsTreeNodeFolder(GRecordTree* p0, __POSITION* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsUserDefinedRecord(GRecordInfo* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindow(IntPtr p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindow(HWND__* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindow(int p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsWindowVisible(int p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IsZoomed(int p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int KillTimer(HWND__* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LaunchWebShortcut(uint p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LayoutElements(GPropertyView* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadCursorA(HINSTANCE__* p0, sbyte* p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadCursorA(HINSTANCE__* p0, int p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadCursorA(int p0, int p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadCursorW(int p0, ushort p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadCursorW(int p0, char* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadHandCursor();

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HICON__* LoadIconA(void* p0, sbyte* p1);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* LoadLibraryA(sbyte* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int LoadMenuW(int p0, ushort p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void LoadRecordProperties(GProperties* p0, GRecord* p1);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int LoadToolBarResource(CToolBar* p0, sbyte* p1);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _lock_file(_iobuf* p0);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* LockResource(void* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int LookupTagState(int p0);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int lstrlenW(char* p0);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* malloc(uint p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MapWindowPoints(int p0, int p1, tagPOINT* p2, uint p3);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* _mbschr(byte* p0, uint p1);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* _mbsrchr(byte* p0, uint p1);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* _mbstok_s(byte* p0, byte* p1, byte** p2);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe byte* memmove(void* p0, void* p1, uint p2);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MessageBeep(uint p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MessageBoxA(HWND__* p0, sbyte* p1, sbyte* p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ModifyWindowStyle(WindowBase* p0, uint p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void MoveDragLineEnd(GDragLine* p0, CPoint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool MoveFocusFromHostedContent(IntPtr p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int MoveWindow(void* p0, int p1, int p2, int p3, int p4, int p5);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void neu(WindowBase* p0, int p1, int p2, int p3, int p4, int p5);

    [DllImport("MSVCR100.dll", EntryPoint = "??2@YAPAXI@Z", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe NodeList4.CNode* NewNode(NodeList4* p0, void* p1, NodeList4.CNode* p2, void* p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ngp(ColumnWidthState* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ngt(ConstraintList2* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ngy(ConstraintList2* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nhb(GraphParamSet* p0, pvParameterValue* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nnj(GAttributeNameTgt* p0, DeviceContext* p1, CRect* p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NormalizeAxisScale(AxisScale* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* nos();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NotifyControlSite(COleControlSite* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void NotifyOwnerOfAnnotation(int p0, Annotation* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* npt();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* nrb();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ElementIterator* nru(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ElementIterator* nry(std.im p0, std.im p1, std.ElementIterator* p2, InsertCursor* p3, std._Nonscalar_ptr_iterator_tag p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nsl(AnnotationSharedBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nst(AnnotationSharedBase* p0, Annotation* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool nsx(std.tr1._Ref_count_base* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GBarStageView* nuf(GBarStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* nus();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nuv(GBarStageView* p0, DeviceContext* p1, bool* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nuw(GBarStageView* p0, DeviceContext* p1, bool* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nwo(std.LabelContainer* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nwu(std.tr1.ju* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nww(std.tr1.jv* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nwy(std.tr1.jw* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nxd(StateFlagHolder* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nya(std.ElementIterator* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.js._Node* nyd(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void nyy(std.tr1.ju* p0, GSelection* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void oap(std.tr1.jw* p0, GBarBoxSelection* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void odo(GBox* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OffsetRect(tagRECT* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ofw(GBrowseView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* oga();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ogd(GBrowseView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void oge(GBrowseView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ogh(GBrowseView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ogp(GBrowseView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* oig();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GBubbleStageView* oin(GBubbleStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* oiz();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ojg(GBubbleStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void okx(std.tr1.mc* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void oky(std.tr1.md* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ola(std.tr1.me* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void olc(std.tr1.mf* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void old(std.tr1.mg* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ole(std.tr1.mh* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void olf(std.tr1.mi* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnAboutKeyDown(CAboutDlg* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnActivateViewBase(CView* p0, int p1, CView* p2, CView* p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnBoxButtonDown(GBox* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnCmdMsgCollection(GCtrlCollection* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnCmdMsgView(CView* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnControlBarCreate(CControlBar* p0, tagCREATESTRUCTA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnControlBarKillFocus(WindowBase* p0, WindowBase* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnControlBarMouseActivate(CControlBar* p0, WindowBase* p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnControlBarWindowPosChanging(CControlBar* p0, tagWINDOWPOS* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnCreateView(CView* p0, tagCREATESTRUCTA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnDialogDestroy(GDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint OnDragEnterCollection(GCtrlCollection* p0, COleDataObject* p1, uint p2, CPoint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnDragLineChanged(GDragLine* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint OnDragOverCollection(GCtrlCollection* p0, COleDataObject* p1, uint p2, CPoint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnDropCollection(GCtrlCollection* p0, COleDataObject* p1, uint p2, CPoint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnFindSimilarRecordChanged(GFindSimilarDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnHomepageChangeDatabase(GDatabaseHomepageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnHomepageCreated(GDatabaseHomepageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnInitialUpdateBase(CView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnKeyDownCollection(GCtrlCollection* p0, uint p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnKeyUpCollection(GCtrlCollection* p0, uint p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnKillFocusCollection(GCtrlCollection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnLButtonDblClkCollection(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnLButtonDownCollection(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnLButtonUpCollection(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnModuleExit();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnMouseActivateCollection(GCtrlCollection* p0, WindowBase* p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnMouseMoveCollection(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnPreparePrintingView(CView* p0, CPrintInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnRButtonDownCollection(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnRButtonUpCollection(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnSearchViewPropertyChanged(GSearchView* p0, string p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnSettingChangeWindow(WindowBase* p0, uint p1, sbyte* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnSizingBarContextMenu(CSizingControlBar* p0, CPoint* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OnToolHitTestCollection(GCtrlCollection* p0, CPoint p1, tagTOOLINFOA* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnWindowSettingChange(WindowBase* p0, uint p1, sbyte* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* ooa(KeyedStore* p0, GRecord* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* ooa(KeyedStore* p0, int p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int OpenClipboard(HWND__* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OpenDocumentFile(CCESApp* p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OpenLinkGroup(int p0, GLinkGroup* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OpenProductCopy(IntPtr p0, IntPtr p1, void* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OpenSelectedTabListItem(GProjectTabListBox* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void oqt(std.tr1.me* p0, GLineSelection* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void oqu(std.tr1.mf* p0, GBoxSelection* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OrphanAll(std._Container_base0* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OrphanAllIterators(std._Container_base0* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OrphanIterators(std._Container_base0* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void oxi(IntPtr p0);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PatBlt(int p0, int p1, int p2, int p3, int p4, uint p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void peo(std.StringBuffer* p0, uint p1, sbyte p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StringBuffer* pew(std.StringBuffer* p0, sbyte* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.StringBuffer* pew(std.StringBuffer* p0, std.StringBuffer* p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pfn(std.StringBuffer* p0, uint p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pgj(std.StringBuffer* p0, uint p1, uint p2, sbyte* p3, uint p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* pho();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pja(std.tr1.ElementHandle* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCESFunctionalGraphFrame* pji(GCESFunctionalGraphFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* pjp();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* pjz();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GClientFrame* pki(GClientFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WindowBase* pkl(GClientFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pks(GClientFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* pkx();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* pky(GClientFrame* p0, CCreateContext* p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pla(GClientFrame* p0, tagCREATESTRUCTA* p1, CCreateContext* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PlacementDelete(void* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void plh(GClientFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pli(int p0, uint p1, uint p2, int p3, int p4, int p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pmu(GClipboard.GPictureClipboardFormat* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pnu(ClipboardFormatArray* p0, int p1, int p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PostMessageA(int p0, uint p1, uint p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* ppl();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GColumnControlItem* ppq(GColumnControlItem* p0, GColumnControlItem* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* ppw();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pqd(GColumnControl* p0, int p1, GColumnControlItem* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pqf(GColumnControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pqk(GColumnControl* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pql(GColumnControl* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pqm(GColumnControl* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pqn(GColumnControl* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int pqo(GColumnControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PreCreateViewWindow(CView* p0, tagCREATESTRUCTA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PrepareCollectionDc(GCtrlCollection* p0, DeviceContext* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PrepareElements(GPropertyView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PrepareNearCombo(GNearCombo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PrepareStatusBarProgress(GStatusBar* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PreTranslateCollection(GCtrlCollection* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PreTranslateInput(WindowBase* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PreTranslateMessageBase(WindowBase* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PreTranslateWindowMessage(WindowBase* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PrintFooter(GHeaderFooter* p0, DeviceContext* p1, CPrintInfo* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PrintHeader(GHeaderFooter* p0, DeviceContext* p1, CPrintInfo* p2, [MarshalAs(UnmanagedType.U1)] bool p3, GBitmap* p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int prl(GColumnControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void prm(GColumnControl* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void prn(GColumnControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ProcessDialogTemplate(DialogResourceHelper* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool PropertyHasData(ITableProperty* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void PropertyPageOnDestroy(CPropertyPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void prq(ElementArray* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void psb(ElementArray* p0, int p1, GColumnControlItem* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* ptg();

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PtInRect(tagRECT* p0, tagPOINT p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCompareFrame* ptt(GCompareFrame* p0);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PtVisible(void* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* ptx();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void pwi(SizedCollection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qbt(GConstraintManager* p0, uint p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qbu(GConstraintManager* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* qht();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qjo(GCtrlScrollView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qjx(GCtrlScrollView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qmc(ControlTarget* p0, CRect* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qmf(ControlTarget* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool qno(GCtrlCollection* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int qnw(GCtrlCollection* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qnx(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qny(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qoa(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qob(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qoc(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qod(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qoe(GCtrlCollection* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qof(GCtrlCollection* p0, uint p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qog(GCtrlCollection* p0, uint p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int qoi(GCtrlCollection* p0, WindowBase* p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qos(GGridCtrlCollection* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qot(GGridCtrlCollection* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int qpj(GGridCtrlCollection* p0, tagMSG* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void qqe(go* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int QueryPropertyPage(CPropertyPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* qzy();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void raa(GDatasheetToolbar* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rab(GDatasheetToolbar* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* raq();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WindowBase* raz(GGridParent* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* rbh();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rbk(GDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rbn(GDialog* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* rcf();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rch(GPropertyPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rci(GPropertyPage* p0, uint p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* rcx();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* rde();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rdg(GFormView* p0, uint p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rdo(GridElementList* p0, GGridControl* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rdt(GridElementList* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ReadArchive(CArchive* p0, void* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ReadArchiveCount(CArchive* p0);

    [DllImport("Synthesizer.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CArchive* ReadArchiveString(CArchive* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ReadCount(CArchive* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint ReadFromArchive(CArchive* p0, void* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RecalculateLayout(GRolloutContainer* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool RecordEquals(GRecord* p0, GRecord* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool RecordsEqual(GRecord* p0, GRecord* p1);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int Rectangle(void* p0, int p1, int p2, int p3, int p4);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int Rectangle(int p0, int p1, int p2, int p3, int p4);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RectVisible(void* p0, tagRECT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RedrawView(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RedrawView(GPropertyView* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RedrawWindow(int p0, tagRECT* p1, HRGN__* p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshAxisPropertyCtrl(GAxisPropertyCtrl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshFirstLabelFormat(GOptionsLabelsPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshResults(GResultsImpl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshSample(GLabelPropertiesSample* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshSecondLabelFormat(GOptionsLabelsPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshSettingsView(GSettingsView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshThirdLabelFormat(GOptionsLabelsPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RefreshVirtualList(GVirtListCtrl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseByteArray(CByteArray* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ReleaseCapture();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseCdbOleObject(CdbOleObject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseChangeInfo(ATL.ChangeInfo* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ReleaseDC(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseDispatchInterface(COleDispatchDriver* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseFindSimilarPointer(std.tr1.FindSimilarPointerBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseHandle(std.tr1.MovedPickPair* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseManagedFactoriesAtExit();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseNearnessDataPointer(std.tr1.NearnessDataPointerBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseNearnessProviderPointer(std.tr1.NearnessDataPointerBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseNearnessScoresPointer(std.tr1.NearnessScoresPointerBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseObjectPointer(ObjectPointerBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseOleDataObject(COleDataObject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleasePickPair(PickPair* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleasePtrBase(std.tr1.PickSelectionPtrBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseRankingHelper(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseSelection(std.tr1.SelectionPtrBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseSettingsPointer(std.tr1.SettingsPtrBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseSharedHandle(std.tr1.SharedHandleBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseSharedPair(SharedPair* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseSharedSettingsBase(std.tr1.SharedSettingsBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseWindowObject(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReloadFonts(GPropViewFonts* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveAllElements(ElementList3* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveAllFromArray(CPtrArray* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveCompareRecord(GCompareItemFactory* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveConstraintNode(ConstraintList3* p0, __POSITION* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveOwnerAnnotation(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RemoveSupportingRecord(GSupportingInformation* p0, GRecord* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReserveLabelCapacity(std.LabelContainer* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetAnnotation(AnnotationSharedBase* p0, Annotation* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetAnnotationSharedPtr(AnnotationSharedBase* p0, Annotation* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetBarBoxSelection(std.tr1.BarSelectionPtrBase* p0, GBarBoxSelection* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetCollectionState(GCtrlCollection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetDragBarBox(std.tr1.DragBoxPtrBase* p0, GDragBarBox* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetElementList(ElementList3* p0, Element* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetFacadeReference(std.tr1.FacadeReferenceBase* p0, Results.RankComboFacade* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetFindSimilarDialog(GFindSimilarDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetFindSimilarFromRawPointer(std.tr1.FindSimilarSharedPointer* p0, GFindSimilarDialog* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetFindSimilarPointer(std.tr1.FindSimilarPointerBase* p0, GFindSimilarDialog* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetFromLockedReference(std.tr1.SharedSelectionBase* p0, GSelection* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetLabelState(GStageDragLabel* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetNearnessDataPointer(std.tr1.NearnessDataPointerBase* p0, GNearnessDataProvider* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetNearnessPointer(std.tr1.NearnessDataSharedPointer* p0, GNearnessDataProvider* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetNearnessProvider(std.tr1.NearnessDataPointerBase* p0, GNearnessDataProvider* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetNearnessScores(std.tr1.NearnessScoresPointerBase* p0, INearnessScores* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetNearnessScoresPointer(std.tr1.NearnessScoresPointerBase* p0, INearnessScores* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetNodeIterator(std.NodeIterator* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetNodeIteratorRef(std.NodeIterator* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetObjectPointer(ObjectPointerBase* p0, CCmdTarget* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetParagraphFormat(GRichTextFile* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetPickPairWithPointers(PickPair* p0, PickTool* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetPointerBase(std.tr1.NearnessDataPointerBase* p0, GNearnessDataProvider* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetPtrBase(std.tr1.PickSelectionPtrBase* p0, GPickSelection* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetRange(GDBRange* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetRecordListPointer(std.tr1.SharedHandleBase* p0, RecordList* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetReference(std.tr1.FacadeReferenceBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetSelection(std.tr1.SelectionPtrBase* p0, GSelection* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetSettingsPointer(std.tr1.SettingsSharedPtr* p0, GCESSettings* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetSettingsPointerWith(std.tr1.SettingsPtrBase* p0, GCESSettings* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetShared(std.tr1.SharedControl* p0, GLinkViewItem* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetSharedBase(AnnotationSharedBase* p0, Annotation* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetSharedLabelPtr(SharedLabelPtrBase* p0, GStageDragLabel* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetSharedPairWithPointers(SharedPair* p0, GDragPick* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetSharedReference(std.tr1.SharedComboReferenceBase* p0, Results.RankComboInterface* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetSharedSettings(std.tr1.SharedSettingsBase* p0, IGCESSettings* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetSortColumn(GResultsView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetStageTool(std.tr1.MovedCounterPair* p0, StageTool* p1, std.StageToolAutoPtrRef p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetStageToolHandle(std.tr1.MovedPickPair* p0, StageTool* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetStatusBarProgress(GStatusBar* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ResetTabs(GMDITabCtrl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RestoreFirstVisibleItem(GResultsView* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int rgi(GDragBox* p0, CPoint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* rgl();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rgo(GDragBox* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rgq(GDragBox* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* rit();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rpm(GExpressionBuilder* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrf(std.tr1.SharedHandleBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* rrn();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrq(GExpressionTreePage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrr(GExpressionTreePage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrt(GExpressionTreePage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rrw(GExpressionTreePage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rsk(std.PointerVector* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.tr1.ElementPointer* rte(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rti(std.tr1.ElementHandle* p0, GLinkGroup* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rtj(std.tr1.ElementPointer* p0, GLinkGroup* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.tr1.ElementPointer* rtw(std.tr1.ElementPointer* p0, std.tr1.ElementPointer* p1, std.tr1.ElementPointer* p2, std.Allocator4* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int RunModalLoop(WindowBase* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void RunStartupSequence(CCESApp* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* rvg();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rvk(CFontCombo* p0, tagDRAWITEMSTRUCT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rvl(CFontCombo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rxf(std.PointerArray* p0, std.PointerArray* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void rym(std.IntVector* p0, uint p1, uint* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ryu(std.IteratorBase3* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sak(sbyte** p0, int p1, sbyte* p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SaveSynthesizedRecord(GDataset* p0, GRecord* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SaveWindowPlacement(GWindowPlacement* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sco();

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ScreenToClient(int p0, tagPOINT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ScrollWindowBase(WindowBase* p0, int p1, int p2, tagRECT* p3, tagRECT* p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SelectAllConstants(GExpressionConstantsPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CBitmap* SelectGdiObject(HDC__* p0, void* p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int p0, uint p1, uint p2, int p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(void* p0, uint p1, uint p2, int p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int p0, uint p1, uint p2, void* p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(void* p0, uint p1, uint p2, void* p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int p0, int p1, int p2, int p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int p0, int p1, uint p2, int p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(void* p0, int p1, uint p2, int p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(IntPtr p0, uint p1, IntPtr p2, IntPtr p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int p0, uint p1, void* p2, int p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int p0, uint p1, void* p2, void* p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int p0, int p1, uint p2, void* p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SendMessageA(int p0, int p1, int p2, void* p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetArrayElementAtGrow(HandleArray* p0, int p1, HICON__* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetArraySize(HandleArray* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetByteArraySize(CByteArray* p0, int p1, int p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* SetCapture(int p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* SetCapture(HWND__* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetClipboardData(uint p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetColumnCount(GGridCtrlCollection* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetCompareReference(GCompareItemFactory* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetConstraintListSize(ConstraintList2* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetCurrentTarget(GCtrlCollection* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetCursor(void* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetDragLabelSelected(GStageDragLabel* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetDragLineTracking(GDragLine* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetElementRect(int p0, int p1, int p2, int p3, int p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetFilteredRecords(GRecordTreeCtrl* p0, RecordList* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetFirstLineIndent(GRichTextFile* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetHiddenRecords(GRecordTreeCtrl* p0, RecordList* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetItemState(CListCtrl* p0, int p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetLabelFormat(int p0, STAGELABELFORMAT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetLeftIndent(GRichTextFile* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetListItemState(CListCtrl* p0, int p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetListItemValues(CListCtrl* p0, int p1, int p2, uint p3, int p4, int p5, uint p6, uint p7, int p8);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetMenuDefaultItem(HMENU__* p0, uint p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetPageModified(CPropertyPage* p0, int p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HWND__* SetParent(int p0, HWND__* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetPointerArraySize(CPtrArray* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetPointerAtGrow(CPtrArray* p0, int p1, void* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetReadPointers(std.StreamBufferBase* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetRecordRange(GRecord* p0, string p1, string p2, double p3, double p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetRecordText(GRecord* p0, string p1, string p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetRecordTree(GRecordTreeCtrl* p0, GRecordTree* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetRecordTreeSubset(GRecordTree* p0, string p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetRect(tagRECT* p0, int p1, int p2, int p3, int p4);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetRectEmpty(tagRECT* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetRightIndent(GRichTextFile* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetRowCount(GGridCtrlCollection* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetSelectedRecord(GRecordTarget* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetSettingsFrameIndex(GCompareTableSettings* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetSettingsPlacement(GCompareTableSettings* p0, tagWINDOWPLACEMENT* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetSortColumn(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetSortDirection(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetSortOrder(VirtualListImplementation* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetStringArrayAtGrow(CStringArray* p0, int p1, sbyte* p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetTimer(int p0, int p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SetTreeItem(CTreeCtrl* p0, _TREEITEM* p1, uint p2, void* p3, int p4, int p5, uint p6, uint p7, int p8);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int setvbuf(_iobuf* p0, sbyte* p1, int p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetWindowFocus(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetWindowPosition(WindowBase* p0, void* p1, int p2, int p3, int p4, int p5, uint p6);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetWindowTextOf(int p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* sfp();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* sgc();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* sgf();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowAnnotationTip(int p0, Annotation* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowChildWindow(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowControlBar(CFrameWnd* p0, CControlBar* p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowFrameBarMenu(GFrameBar* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowHelpUrl(GDatabaseHomepageView* p0, string p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowRecordDatasheet(GProjectDatabase* p0, GDataset* p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowRecordInfo(GDataset* p0, GRecordInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowRecordLinks(GProjectDatabase* p0, GDataset* p1, int p2, int p3, int p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowWindowBase(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowWindowState(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SortAttributesList(GExpressionAttributesPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SortConstantsList(GExpressionConstantsPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* spb();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void spk(GAxisPropertyCtrl* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void spt(GAxisPropertyCtrl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void spu(GAxisPropertyCtrl* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* sqn();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void sqx(LEGENDLISTDATA* p0, LEGENDLISTDATA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* ssd();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ssi(GLegendListCtrl* p0);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int strcat_s(sbyte* p0, uint p1, sbyte* p2);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int StretchBlt(int p0, int p1, int p2, int p3, int p4, HDC__* p5, int p6, int p7, int p8, int p9, uint p10);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int _stricmp(sbyte* p0, sbyte* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void stw(LegendListArray* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SubclassDialogItem(WindowBase* p0, uint p1, WindowBase* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SubclassWindow(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* svk();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGraphDataView* svz(GGraphDataView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SwapContainerProxy(std._Container_base0* p0, std._Container_base0* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* swe();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* sxh();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGenerateReportViewWPF* sye(GGenerateReportViewWPF* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* syi();

    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, int p1);

    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* SysAllocStringByteLen(int p0, int p1);

    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SysFreeString(int p0);

    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SysFreeString(uint p0);

    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SysStringByteLen(char* p0);

    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SysStringByteLen(uint p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int SystemParametersInfoA(uint p0, uint p1, CSizingControlBar* p2, uint p3);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint TabbedTextOutA(void* p0, int p1, int p2, sbyte* p3, int p4, int p5, int* p6, int p7);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint TabbedTextOutA(int p0, int p1, int p2, sbyte* p3, int p4, int p5, int* p6, int p7);

    [DllImport("GDI32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int TextOutA(void* p0, int p1, int p2, sbyte* p3, int p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyTree(std.TreeMap* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TidyVectorStorage(std.HeadingsHandle* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tii(std.tr1.aef* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tik(std.tr1.aeg* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tit(std.tr1.SharedHandleBase* p0, RecordList* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tiu(std.tr1.aeg* p0, CCmdTarget* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tiv(std.tr1.SharedPointer* p0, RecordList* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tiw(std.tr1.aec* p0, GRecordTarget* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tjk(std.tr1.aef* p0, GRecordTarget* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* tju();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* tko();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tlb(GGraphStageView* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tmc(GGraphStageView* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tmk(int p0, Annotation* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tna(GGraphStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tnb(GGraphStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tnc(GGraphStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tnd(GGraphStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ToggleDragLineFeedback(GDragLine* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ToggleLabelAt(GStageDragLabelList* p0, CPoint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ton(GGraphStageView* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tpr(GGraphStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tpt(GGraphStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tqs(std.tr1.SharedNoToolHandle* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tqw(std.ContainerBase* p0, uint p1);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int TranslateAcceleratorA(int p0, int p1, tagMSG* p2);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int TranslateMessage(tagMSG* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void trc(std.tr1.SharedZoomPtr* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void trd(std.tr1.SharedLabelPtr* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool TryAddReference(std.tr1._Ref_count_base* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool TryIncrementRef(std.tr1._Ref_count_base* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool TryIncrementReference(std.tr1._Ref_count_base* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Point* tsw(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tvg(std.tr1.SharedNoToolHandle* p0, NoToolSelected* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tvh(void* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tvi(std.tr1.SharedZoomPtr* p0, ZoomInTool* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tvj(std.tr1.SharedLabelPtr* p0, LabelTool* p1, std.tr1._Ref_count_base* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Point* tvs(Gdiplus.Point* p0, Gdiplus.Point* p1, Gdiplus.Point* p2, std.Allocator* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void txd(GGraphStageWizard* p0, [MarshalAs(UnmanagedType.U1)] bool p1, GGraphStage* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool txi(GGraphStageWizard* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool txj(GGraphStageWizard* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int txl(GGraphStageWizard* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* tyd();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* tyi();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGraphView* tyk(GGraphView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* tyo();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tza(GGraphView* p0, DeviceContext* p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tzd(int p0, GGraphCtrl* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void tzm(GGraphView* p0, uint p1, CPoint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void uak(GGraphView* p0, uint p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGraphViewFrame* uba(GGraphViewFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* ube();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ubp(GGraphViewFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* ucf();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void uck(GGridControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ucl(GGridControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void uco(GGridControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ucv(GGridControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ucx(GGridControl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ucz(GGridControl* p0, int p1, int p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ued(GGridControl* p0, int p1, int p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void uhr(ss* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* ujy();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void uki(GGridGraphView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ukn(GGridGraphView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ulp(CheckedSeriesVector* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ulw(ParameterVector* p0, uint p1);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ungetc(byte p0, _iobuf* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordInfo* UninitCopy(GRecordInfo* p0, GRecordInfo* p1, GRecordInfo* p2, std.RecordAllocator* p3, std._Nonscalar_ptr_iterator_tag p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecordInfo* UninitCopyRange(GRecordInfo* p0, GRecordInfo* p1, GRecordInfo* p2, std.RecordAllocator* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ElementIterator* UninitializedCopy(std.ElementIterator* p0, std.ElementIterator* p1, std.ElementIterator* p2, InsertCursor* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

    [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _unlock_file(_iobuf* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void unp(CheckedSeriesAllocator* p0, GGridGraphView.CheckedSeries* p1, GGridGraphView.CheckedSeries* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void unq(CheckedSeriesAllocator* p0, GGridGraphView.CheckedSeries* p1, GGridGraphView.CheckedSeries* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGridGraphView.CheckedSeries* unz(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GParameter** uoa(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGridGraphView.CheckedSeries* uow(GGridGraphView.CheckedSeries* p0, GGridGraphView.CheckedSeries* p1, GGridGraphView.CheckedSeries* p2, CheckedSeriesAllocator* p3, uint p4, std._Nonscalar_ptr_iterator_tag p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateColourColumn(GResultsView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateFindSimilarDialog(GFindSimilarDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateLineSelectionState(GLineSelectionPropertyPage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int UpdateResults(GResultsView* p0, [MarshalAs(UnmanagedType.U1)] bool p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateScrollBars(GScrollWnd* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateScrollSizes(GCtrlScrollView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateSelectorReference(GSettingsViewSelector* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool UpdateStageTarget(GStageTarget* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateTargetWindow(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateViewSettings(GPropertyView* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int UpdateWindow(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int UpdateWindowData(WindowBase* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void UpdateWindowNow(WindowBase* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Gdiplus.Bitmap* upn(Gdiplus.Bitmap* p0, int p1, int p2, int p3, int p4, int p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GGridLegendView* uqf(GGridLegendView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* uqn();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GHeaderCtrl* uty(GHeaderCtrl* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vai();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ValidateParameterGrid(GParameterGrid* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int ValidateRect(HWND__* p0, tagRECT* p1);

    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VariantClear(tagVARIANT* p0);

    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    [DllImport("OLEAUT32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void VariantInit(tagVARIANT* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vba(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vbg();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLegendFrame* vdv(GLegendFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vdz();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void veg(GLegendFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLifecycleFrame* vet(GLifecycleFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vex();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vfn();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLifeCycleWpfView* vgc(GLifeCycleWpfView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vgg();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vil();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLimitFrame* vir(GLimitFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* viv();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void viy(GLimitFrame* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool vje(GLimitFrame* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vjn();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLimitStageView* vjy(GLimitStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vkb(GLimitStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vkc(GLimitStageView* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vkf(GLimitStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vki();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vkq(int p0, GLimitViewEditableHeadingElement* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vkt(GLimitStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vku(GLimitStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vkv(GLimitStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vlg(GLimitStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vli(GLimitStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vmv();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vnc(GLimitStageWizard* p0, GLimitStage* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool voe(ATL.COleDateTime* p0, sbyte* p1, uint p2, uint p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vpm(std.VectorStorage* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ChangeInfo* vqm(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ChangeInfo* vrb(std.IteratorBase p0, std.IteratorBase p1, ATL.ChangeInfo* p2, std.AllocatorBase* p3, std._Nonscalar_ptr_iterator_tag p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.ChangeInfo* vrd(ATL.ChangeInfo* p0, ATL.ChangeInfo* p1, ATL.ChangeInfo* p2, std.AllocatorBase* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vto(GLimitWndCtrlTgt* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vue(GLimitViewEditableElement.GLimitButtonTgt* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vyk();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vyq();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void vyu(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* vyz(GLinkFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vzd();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* vzz();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* wag();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* wau(GLinkStageFrame* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* way();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wbc(GLinkStageFrame* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool wbd(GLinkStageFrame* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* wbs(GLinkStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* wbx();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wca(int p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wcb(GLinkStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wck(GLinkStageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CObject* web(GLinkView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe MessageMap* wei();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wen(GLinkView* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wex(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void wex(GLinkView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool wfd(GLinkView* p0);

    [DllImport("KERNEL32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, void* p6, void* p7);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WindowBase* WindowFromHandle(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe WindowBase* WindowFromHandle(HWND__* p0);

    [DllImport("USER32.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int WindowFromPoint(tagPOINT p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WriteArchive(CArchive* p0, void* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WriteArchiveCount(CArchive* p0, uint p1);

    [DllImport("Synthesizer.dll")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CArchive* WriteArchiveString(CArchive* p0, ATL.ChangeInfo* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WriteCount(CArchive* p0, uint p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WriteFontFormat(GRichTextFile* p0, ATL.ChangeInfo* p1, int p2, int p3, int p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void WriteToArchive(CArchive* p0, void* p1, uint p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* xac();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xan(GMDIChildWnd* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xao(GMDIChildWnd* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int xap(GMDIChildWnd* p0, tagCREATESTRUCTA* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xie(GParameterGrid* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xik(GParameterGrid* p0, CDataExchange* p1, GParameterValues* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xiq(GParameterGrid* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void xmw(int p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yip(GRichTextFile* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yiq(GRichTextFile* p0, int p1, int* p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yir(GRichTextFile* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yiv(GRichTextFile* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yiw(GRichTextFile* p0, ATL.ChangeInfo* p1, int p2, int p3, int p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yiz(GRichTextFile* p0, void* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void yww(std.tr1.ati* p0, std.tr1.ati* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.tr1.lx* yyw(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.tr1.jm* yza(uint p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.tr1.lx* zev(std.aso p0, std.aso p1, std.tr1.lx* p2, std.ata* p3, std._Nonscalar_ptr_iterator_tag p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.tr1.jm* zex(std.asp p0, std.asp p1, std.tr1.jm* p2, std.atc* p3, std._Nonscalar_ptr_iterator_tag p4);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zey(std.ata* p0, std.tr1.lx* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zez(std.atj* p0, std.tr1.lw* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zfa(std.atl* p0, std.tr1.ady* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zfb(std.atc* p0, std.tr1.jm* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CRuntimeClass* znm();

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zoa(GSeriesLegendView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zoe(GSeriesLegendView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe nint zye(GStageDragLabelList* p0, GStageData* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zyn(GStageDragLabelList* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool zzj(GStageDragLabelList* p0);

    // The browser pages' events handed to their native views and dialogs (database home page,
    // choose-database dialog, constraint finder dialog), and the home page's settings they read.
    // The settings the home page view had 004's DatabaseHomepageInitializationSettingsFactory make
    // for its database: five strings and, at +20, the handle of its tables.
    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* GetHomepageSettings(GDatabaseHomepageView* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetHomepageSelectedDataset(Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetHomepageDatabaseName(Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetHomepageDatabaseLanguage(Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe char* GetHomepageUILanguage(Melrezo.HomepageSettings.DatabaseHomepageInitializationSettings* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ChooseDatabasePath(GDatabaseDialog* p0, string p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void BrowseForDatabase(GDatabaseDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowGettingStarted(GDatabaseDialog* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ShowConstraintFinderHelp(GConstraintFinderDialog* p0, string p1);

    // Globals of the native image that the managed code reads and writes.
    internal static int iif, iid, iib, ihz, ihx, ihv, iht, ihr, ihp, ihn, ihl, ihj, ihh, ihf, ihd, ihb, igz, igx, igv, igt;
    internal static unsafe void* ccu;
    internal const int InitialConversionState = 0;
    internal static int scrollBarWidth, scrollBarHeight;
    internal static bool mmk, mml;
    internal static unsafe MiniDumper* miniDumperInstance;
    internal static double gyh;
    internal static unsafe void* fqj;
    internal static int fFiddleFactor;
    // Addresses of the native list-view comparison callbacks passed with LVM_SORTITEMS(EX).
    internal static int attributeSortCallback, CompareItemsCallback;

    // The open project's stages, selections and ranked passing records, as ytj (Module1.SelectionReport.cs) reads them for the selection report.

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectPathName(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectName(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectAuthor(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectCompany(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectNotes(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectSubsetName(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectReferenceRecordName(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe CompareOptionsHandle* GetProjectCompareOptions(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetProjectStageCount(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GStage* GetProjectStage(GProject* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetProjectPassingRecordCount(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* GetProjectRankedRecord(GProject* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectRankProperty(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsProjectRankAscending(GProject* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetProjectRankValue(GProject* p0, GRecord* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetStageType(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStageName(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStageComment(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetStagePassingCount(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetStageRecordCount(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GStageContext* GetStageContext(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStageSelectionTypeText(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetLinkStagePathCount(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLinkStagePath(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetLinkStagePathPassCount(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetLimitConstraintCount(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetLimitConstraintType(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLimitConstraintAttribute(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLimitConstraintLow(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLimitConstraintHigh(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetLimitConstraintLowDate(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetLimitConstraintHighDate(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsLimitConstraintLowSet(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsLimitConstraintHighSet(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLimitConstraintUnit(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool GetLimitConstraintBoolean(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetLimitConstraintDiscreteCount(GStage* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLimitConstraintDiscreteValue(GStage* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsLimitConstraintDiscreteSelected(GStage* p0, int p1, int p2);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetGraphStageXAxisTitle(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetGraphStageYAxisTitle(GStage* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLineSelectionX(GLineSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLineSelectionY(GLineSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLineSelectionSlope(GLineSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetLineSelectionObjective(GLineSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetLineSelectionIndex(GLineSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GBoxSelection* GetFirstBoxSelection(GStageContext* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GBoxSelection* GetNextBoxSelection(GStageContext* p0, GBoxSelection* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetBoxSelectionXRangeText(GBoxSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetBoxSelectionYRangeText(GBoxSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GPickSelection* GetPickSelection(GStageContext* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetPickSelectionXValue(GPickSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetPickSelectionYValue(GPickSelection* p0);

    // The index finder's objective, the project header bar's click, the eco audit's held product copy.
    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetIndexFinderObjective(GIndexFinder* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void OnProjectHeaderClicked(GSelectionProjectHeaderBar* p0);

    // The handle of the product copy the application holds for the new view (0 when it holds
    // none); the application holds it no longer.
    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe IntPtr TakeProductCopy(CCESApp* p0);

    // Chart record categories (GetRecordChartValueCategory): the record info's two features that no declaration above reads.
    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsFavouriteRecord(GRecordInfo* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsSourceOfSynthesizedRecord(GRecordInfo* p0);

    // Chart selection properties: the box selection, line style, stage axis and index line that
    // the dialog's classes (BoxSelectionWrapper, StyledSelectionWrapper, StageAxisDefinitionWrapper,
    // IndexLineWrapper) read and write, and the drag line's selection.
    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsBoxSelectionEnabled(IBoxSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetBoxSelectionEnabled(IBoxSelection* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRangeD* GetBoxSelectionXRange(IBoxSelection* p0, GRangeD* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetBoxSelectionXRange(IBoxSelection* p0, GRangeD* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRangeD* GetBoxSelectionYRange(IBoxSelection* p0, GRangeD* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetBoxSelectionYRange(IBoxSelection* p0, GRangeD* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe uint GetSelectionLineColour(GSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe float GetSelectionLineWidth(GSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetSelectionLineDash(GSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetSelectionLineStyle(GSelection* p0, uint p1, float p2, int p3);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetSelectionEnabled(GSelection* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStageAxisName(StageAxisDefinition* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetStageAxisType(StageAxisDefinition* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsStageAxisContinuous(StageAxisDefinition* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsStageAxisLog(StageAxisDefinition* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int GetStageAxisOptionCount(StageAxisDefinition* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte* GetStageAxisOption(StageAxisDefinition* p0, int p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetStageAxisHighLimit(StageAxisDefinition* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double GetStageAxisLowLimit(StageAxisDefinition* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double ConvertStageAxisToRelative(StageAxisDefinition* p0, double p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe double ConvertStageAxisToAbsolute(StageAxisDefinition* p0, double p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GLineSelection* GetDragLineSelection(GDragLine* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GPointD* GetIndexLinePoint(GLineSelection* p0, GPointD* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetIndexLinePoint(GLineSelection* p0, GPointD* p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetIndexLineSlope(GLineSelection* p0, double p1);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool IsIndexLineMaximized(GLineSelection* p0);

    [DllImport("Synthesizer.dll", CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetIndexLineMaximized(GLineSelection* p0, [MarshalAs(UnmanagedType.U1)] bool p1);
}
