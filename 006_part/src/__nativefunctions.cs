/*
 * Declares Module1's start-up globals and the entry points into Part006.dll that managed code
 * calls through pointers to native objects. The load sequence in aqx reads and sets the flags: xs
 * keeps the per-process initializers from running twice, and xt marks a finished load. yc, yd and
 * ye hold the process exit list, which _atexit_m fills and _exit_callback drains. Every entry
 * point here sets SetLastError, so the runtime saves the Win32 last error after the call. Every
 * one also suppresses the unmanaged-code security stack walk.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// Native functions of this module's own image that the managed code calls, and the start-up
// globals it reads.
internal partial class Module1
{
    /// <summary>
    /// aqx sets this to true once the per-process initializers have run, and skips them while it is
    /// true. ara shuts the default appdomain's part down when this or xu is set.
    /// </summary>
    [FixedAddressValueType]
    internal static bool xs;

    /// <summary>
    /// Set to true as the last step of aqx, after the unload handler stage (aqw) returns.
    /// </summary>
    [FixedAddressValueType]
    internal static bool xt;

    /// <summary>
    /// ara checks this together with xs. When either is true, ara calls aqz.
    /// </summary>
    [FixedAddressValueType]
    internal static bool xu;

    [FixedAddressValueType]
    internal static int xv;

    [FixedAddressValueType]
    internal static bool xy;

    /// <summary>
    /// The number of entries in the process exit list. _exit_list_run returns at once when it is 0,
    /// and it resets it to 0 after running the list.
    /// </summary>
    [FixedAddressValueType]
    internal static uint yc;

    /// <summary>
    /// Start of the process exit list, stored encoded. _exit_list_run decodes it with DecodePointer
    /// before use. It then frees the block at this address with Marshal.FreeHGlobal and sets the
    /// field to null.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* yd;

    /// <summary>
    /// One past the last entry of that list, also encoded. _exit_list_run walks back from here to
    /// yd, so entries run in reverse order of registration. For example, with A, B and C registered
    /// it runs C, then B, then A.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* ye;

    // uint.MaxValue until a DllMain reason is recorded.
    internal static uint __native_dllmain_reason = uint.MaxValue;

    internal static uint __native_vcclrit_reason = uint.MaxValue;

    /// <summary>
    /// Starts at __uninitialized, because a static enum field defaults to 0, the value of that
    /// first member.
    /// </summary>
    internal static __enative_startup_state __native_startup_state;

    /// <summary>
    /// With ThisCall, the first parameter is the native object the member function runs on. On x86
    /// it is passed in ECX, not on the stack.
    /// </summary>
    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aae(std.tr1.bh* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bb* aaf(std.bb* param0, std.bb* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aao(std.tr1.bm* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bl* abn(std.bl* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void acb(i* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ade(std.tr1.bm* param0, GCachedRecordTree* param1, std.tr1._Ref_count_base* param2);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.bl* adh(std.bl* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void adj(j* param0);

    /// <summary>
    /// Cdecl entry points are free functions, and the caller pops their arguments.
    /// _Nonscalar_ptr_iterator_tag is an empty one-byte value passed by value.
    /// </summary>
    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void aed(GCachedRecordInfo* param0, GCachedRecordInfo* param1, std.m* param2, std._Nonscalar_ptr_iterator_tag param3);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* aez(k* param0, GCachedRecordInfo* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe k.CNode* afa(k* param0, k.CNode* param1, k.CNode* param2, int param3);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCachedRecordInfo* afi(std.at param0, std.at param1, GCachedRecordInfo* param2, std.m* param3, std._Nonscalar_ptr_iterator_tag param4);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GRecord* afk(GRecord* param0, GRecord* param1, GRecord* param2, std.bg* param3, int param4, std._Nonscalar_ptr_iterator_tag param5);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCachedRecordInfo* afy(GCachedRecordInfo* param0, GCachedRecordInfo* param1, GCachedRecordInfo* param2, std.m* param3, std._Nonscalar_ptr_iterator_tag param4);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCachedRecordInfo* afz(GCachedRecordInfo* param0, GCachedRecordInfo* param1, GCachedRecordInfo* param2, std.m* param3, int param4, std._Nonscalar_ptr_iterator_tag param5);

    /// <summary>
    /// The native result is one byte, marshalled as U1: 0 becomes false and any nonzero byte
    /// becomes true.
    /// </summary>
    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern unsafe bool agg(std.tr1._Ref_count_base* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe __POSITION* aja(db* param0, GCurrency* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ajb(db* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void alb(GAllFormContext* param0);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe GCachedRecordInfo* yv(GCachedRecordInfo* param0, GCachedRecordInfo* param1);

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void zt(std.bb* param0);

    // The exit-time destructors of two globals, registered by yn and any.
    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void yo();

    [DllImport("Part006.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    internal static extern void anz();
}
