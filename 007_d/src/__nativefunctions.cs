/*
 * Binds Module1's native calls to exports of d.dll by name and holds the native start-up state
 * that aeb checks while the module loads. Each declaration resolves its export at its first call
 * and skips the runtime's stack walk for unmanaged-code permission. Pointer and integer arguments
 * pass through to native code without conversion.
 */
namespace d
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    // Native functions and globals of d's own native image that the managed code calls or reads.
    internal partial class Module1
    {
        internal static uint __native_dllmain_reason = uint.MaxValue;
        internal static uint __native_vcclrit_reason = uint.MaxValue;
        /// <summary>
        /// Starts at __uninitialized, the enum's zero value. aeb calls _amsg_exit(31) when it finds
        /// __initializing. On __uninitialized it moves the state straight to __initialized and sets
        /// oz, recording that it ran native start-up itself.
        /// </summary>
        internal static __enative_startup_state __native_startup_state;

        /// <summary>
        /// The one-byte return marshaling turns any nonzero native byte into true; without it the
        /// marshaler would read a four-byte BOOL. Being static with three parameters, it does not
        /// clash with object.Equals.
        /// </summary>
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.U1)]
        internal extern static bool Equals(double p0, double p1, int p2);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static Gdiplus.Bitmap* pm(int p0, uint p1);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static std.z* tw(std.z* p0, std.z* p1, uint p2, uint p3);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int tx(std.z* p0, uint p1, uint p2, sbyte* p3, uint p4);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void vf(Logger* p0);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static void xk(bt* p0, int p1, int p2);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HKEY__* zn(GRegistry* p0, sbyte* p1);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HKEY__* zo(GRegistry* p0);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HKEY__* zv(GRegistry* p0);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static HKEY__* zw(GRegistry* p0, sbyte* p1);
        [DllImport("d.dll")]
        [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
        internal extern unsafe static int aam(GRegistry* p0, HKEY__* p1, bx* p2);
    }
}
