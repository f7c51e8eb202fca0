/*
 * Each entry is a P/Invoke into native code: most go to Melrezo.dll, and CmdTargetOnCmdMsg goes to
 * mfc100u.dll. Every import has the same attribute set, and only the calling convention differs.
 * Cdecl is used for free functions. ThisCall is used where the first pointer is the C++ object the
 * function runs on. Every argument is a pointer, an integer, an empty-bodied struct or a one-byte
 * bool. Nothing is converted on the way, so native code sees the pointers exactly as held, and the
 * caller owns their lifetime.
 */
using ATL;
using std;
using std.tr1;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// Native functions that this part's managed code calls and the first commit does not declare:
// this part's own native code (Melrezo.dll) and MFC's CCmdTarget::OnCmdMsg.
internal partial class Module1
{
    /// <summary>
    /// SetLastError makes the runtime save the thread's last Win32 error right after each call,
    /// where Marshal.GetLastWin32Error can read it. SuppressUnmanagedCodeSecurity drops the
    /// per-call stack walk for unmanaged code permission.
    /// </summary>
    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void acg();

    /// <summary>
    /// ThisCall passes p0 in the ECX register as the C++ this pointer, so p0 must point at a live
    /// object of the named type. Any further arguments go on the stack, and the callee pops them.
    /// </summary>
    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern IExRichEditOleCallback* aai(IExRichEditOleCallback* p0);

    /// <summary>
    /// ql, rk, ua and zy share one shape: no arguments, and a result that points at an 8-byte
    /// AFX_MSGMAP, which the caller reads in place in native memory.
    /// </summary>
    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AFX_MSGMAP* ql();

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AFX_MSGMAP* rk();

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AFX_MSGMAP* ua();

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern AFX_MSGMAP* zy();

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void qt(GBasePropertySheet* p0);

    /// <summary>
    /// p1 is a raw narrow-character pointer passed without conversion, so its buffer must stay
    /// pinned for the call. MarshalAs U1 sends the bool as one byte, as a C++ bool, not as the
    /// 4-byte Win32 BOOL the runtime uses by default.
    /// </summary>
    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int rq(GCheckComboBox* p0, sbyte* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sa(GCheckComboBox* p0);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sb(GCheckComboBox* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void sf(an* p0);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ui(GComboBox* p0);

    /// <summary>
    /// The three CRect arguments go by value, and each 16-byte rectangle is copied onto the stack.
    /// With p0 in ECX, the callee pops 80 bytes: two pointers (8), three bools widened to 4-byte
    /// slots (12), p6 (4), three rectangles (48), and p10 and p11 (8).
    /// </summary>
    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ti(CheckComboBoxDrawer* p0, HWND__* p1, i* p2, [MarshalAs(UnmanagedType.U1)] bool p3, [MarshalAs(UnmanagedType.U1)] bool p4, [MarshalAs(UnmanagedType.U1)] bool p5, int p6, CRect p7, CRect p8, CRect p9, HDC__* p10, uint p11);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wj(ReferenceCheckComboBoxDrawer* p0, [MarshalAs(UnmanagedType.U1)] bool p1, i* p2);

    /// <summary>
    /// p1 is the application object, passed on the stack after the localizer in ECX.
    /// </summary>
    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void up(GMessageBoxLocalizer* p0, CWinApp* p1);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void vk(bn* p0, uint p1);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void vl(bn* p0);

    /// <summary>
    /// The empty tag struct is passed by value as the last argument, which keeps the argument count
    /// equal to the native signature. Under Cdecl the caller pops every slot it pushed.
    /// </summary>
    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern bo* vx(bo* p0, bo* p1, bo* p2, bp* p3, int p4, _Nonscalar_ptr_iterator_tag p5);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint* ws(am p0, am p1, uint* p2, aq* p3, _Nonscalar_ptr_iterator_tag p4);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void wo(ap* p0);

    /// <summary>
    /// With MarshalAs U1 on the return, only the low byte of EAX is read, matching a native bool
    /// result, and any nonzero byte becomes true.
    /// </summary>
    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ss(ap* p0, uint p1);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool ts(_Ref_count_base* p0);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void tu(CmdTargetImpl* p0);

    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void tv(CmdTargetImpl* p0, CCmdTarget* p1, _Ref_count_base* p2);

    /// <summary>
    /// The WPF dialog host's destructor: frees its window, helper and delegate roots.
    /// </summary>
    [DllImport("Melrezo.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void acu(GWPFDialogImpl* p0);

    /// <summary>
    /// Calls MFC's CCmdTarget::OnCmdMsg with p0 as this, the command ID p1, the notification code
    /// p2, extra data p3 and handler info p4. GCmdContextMenu.OnCmdMsg passes code 0 with p3 and p4
    /// null. It takes a nonzero result to mean the command was handled, and routing stops there.
    /// </summary>
    [DllImport("mfc100u.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CmdTargetOnCmdMsg(CCmdTarget* p0, uint p1, int p2, void* p3, AFX_CMDHANDLERINFO* p4);

    /// <summary>
    /// The message-box hook, process-wide: set by up, removed by the localizer's unhook.
    /// </summary>
    internal unsafe static HHOOK__* hw;

    /// <summary>
    /// The check combo box whose list is dropped down.
    /// </summary>
    internal unsafe static GCheckComboBox* gu;
}
