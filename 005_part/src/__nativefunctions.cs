// The native functions and globals Module1 calls that the decompiled files do not hold, and the
// C++/CLI start-up code that runs Module1's start-up phases when the module loads.
internal partial class Module1
{
    // The default domain's start-up state: tq per-process initialized, tr default domain entered,
    // ts native initialized from the module constructor, tw native initialized, tt the number of
    // domains that use the module.
    internal static bool tq;
    /// <summary>
    /// Set to true by ajv in the default domain and by ajh after its callback succeeds; ajy calls
    /// back into the default domain only while it is true.
    /// </summary>
    internal static bool tr;
    /// <summary>
    /// Both are set only in InitializeNative: tw on every call, ts only on the call that finds the
    /// native start-up state uninitialized.
    /// </summary>
    internal static bool ts;
    internal static bool tw;
    internal static int tt;

    // Process-wide globals of the native image: the locale facet list, the exit list (begin ud,
    // end ue, size uc), the loader reasons (uint.MaxValue: not in progress), the start-up state.
    internal static unsafe std._Fac_node* ub;
    internal static unsafe delegate*<void>* ud;
    internal static unsafe delegate*<void>* ue;
    internal static uint uc;
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    /// <summary>
    /// Constructed in place by InitializePostDllMain and destroyed by ShutdownPostDllMain through a
    /// pinned pointer to this field; its storage is the byte count the PostDllMain struct declares.
    /// </summary>
    internal static PostDllMain postDllMain;

    // The module's managed initializers, per process and per appdomain, in the order they run.
    internal static readonly unsafe delegate*<void>[] __xc_mp = { &InitializePostDllMain, &InitializeRawDllMain, &RegisterModuleExit };
    /// <summary>
    /// Run by InitializePerAppDomain after _initatexit_app_domain has set up the appdomain exit
    /// list.
    /// </summary>
    internal static readonly unsafe delegate*<void>[] __xc_ma = { &RegisterFacetCleanup };

    /// <summary>
    /// In each ThisCall import p0 is passed as the native this pointer of the object the member
    /// runs on; the Cdecl and StdCall imports take their arguments as listed. SetLastError makes
    /// the runtime save the thread's last error after each call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.q* vu(std.q* p0, std.q* p1, uint p2, uint p3);

    /// <summary>
    /// p3 is a 16-byte CRect passed by value, so the whole struct is copied into the call; the
    /// others are pointers into native memory.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern CRect* vb(Charting.Axis* p0, CRect* p1, CDC* p2, CRect p3, int* p4);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void aan(std.bh* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void aau(std.bj* p0);

    /// <summary>
    /// The two std.be iterators are 4-byte values copied into the call, and the iterator tag is an
    /// empty one-byte struct that carries no data.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern Gdiplus.Point* aca(std.be p0, std.be p1, Gdiplus.Point* p2, std.bp* p3, std._Nonscalar_ptr_iterator_tag p4);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern std.q* acc(std.q* p0, std.q* p1, std.q* p2, std.bo* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void abl(std.bg* p0, uint p1);

    /// <summary>
    /// U1 marshals both the argument and the result as a single byte, the size of a C++ bool; the
    /// default bool marshaling would use four bytes instead.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCP100.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    unsafe internal static extern bool adu(std.cl* p0, uint p1, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool p2);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void age(std.cp* p0, int p1, int p2);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void afg(AxisDefinition* p0);

    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.ThisCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern void akj(std._Fac_node* p0);

    /// <summary>
    /// Takes and returns nothing, so it needs no unsafe context and no pointer arguments.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.Cdecl, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ain();

    /// <summary>
    /// The callback takes a void* and returns an int; the int returned by this import is handed to
    /// ThrowExceptionForHR in ajh and ajy, so a negative result surfaces there as an exception.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Part005.dll", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, SetLastError=true)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    unsafe internal static extern int DoCallBackInDefaultDomain(delegate*<void*, int> p0, void* p1);

    /// <summary>
    /// The module constructor, as C++/CLI's: runs the start-up phases when the module loads.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    internal static unsafe void ModuleConstructor()
    {
        // A stack local of an unmanaged struct type does not move, so its address can be passed on
        // without a fixed block.
        b.LanguageSupport languageSupport;
        ConstructLanguageSupport(&languageSupport);
        try {
            // If this throws, the finally block still runs and the exception propagates out of the
            // module initializer, so the module fails to load.
            InitializeLanguageSupport(&languageSupport);
        }
        finally {
            // Runs on success and on failure alike, so the language-support object is destroyed
            // exactly once on both paths.
            DestroyLanguageSupport(&languageSupport);
        }
    }

    /// <summary>
    /// The start-up phases. In the default domain the native and per-process phases run here; in
    /// another domain the default domain is entered first, which runs them there.
    /// </summary>
    internal static unsafe void ajv(b.LanguageSupport* e)
    {
        // Only the default domain runs the native and per-process phases itself; any other domain
        // enters the default domain first, and only when NeedsInitialization returns true.
        if (System.AppDomain.CurrentDomain.IsDefaultAppDomain())
        {
            // Set before the phases run, so ajy will call back into this domain even if a later
            // phase throws.
            tr = true;
            InitializeNative(e);
            InitializePerProcess(e);
        }
        else if (NeedsInitialization())
        {
            InitializeDefaultAppDomain(e);
        }
        // Runs in every domain, whichever branch was taken above.
        InitializePerAppDomain(e);
        // Set before InitializeUninitializer runs, and only after InitializePerAppDomain has
        // returned without throwing.
        isDomainUnloadRegistered = 1;
        InitializeUninitializer(e);
    }

    internal static unsafe void InitializeNative(b.LanguageSupport* e)
    {
        // Each phase overwrites the stored message before doing any work, so the message left
        // behind is always that of the last phase reached.
        SetLanguageSupportMessage((ef*)(e), "The C++ module failed to load during native initialization.\n");
        __security_init_cookie();
        tw = true;
        // Only the first call finds the state uninitialized; later calls leave the state, ts and
        // nativeState unchanged but still set tw.
        if (__native_startup_state == __enative_startup_state.__uninitialized)
        {
            nativeState = b.Progress.State.Started;
            __native_startup_state = __enative_startup_state.__initializing;
            // The native image's own initializers run from its entry point.
            __native_startup_state = __enative_startup_state.__initialized;
            ts = true;
            nativeState = b.Progress.State.Completed;
        }
    }

    internal static unsafe void InitializePerProcess(b.LanguageSupport* e)
    {
        SetLanguageSupportMessage((ef*)(e), "The C++ module failed to load during process initialization.\n");
        // processState stays Started if either call below throws, and tq stays false in that case.
        processState = b.Progress.State.Started;
        // The exit list must be set up before the initializers run, because InitializePostDllMain
        // registers ShutdownPostDllMain on it through _atexit_m.
        _initatexit_m();
        _initterm_m(__xc_mp);
        processState = b.Progress.State.Completed;
        tq = true;
    }

    internal static unsafe void InitializePerAppDomain(b.LanguageSupport* e)
    {
        SetLanguageSupportMessage((ef*)(e), "The C++ module failed to load during appdomain initialization.\n");
        appDomainState = b.Progress.State.Started;
        // Prepares the appdomain exit list before __xc_ma runs, mirroring the per-process order.
        _initatexit_app_domain();
        _initterm_m(__xc_ma);
        appDomainState = b.Progress.State.Completed;
    }

    internal static unsafe void _initterm_m(delegate*<void>[] initializers)
    {
        // Calls the entries in array order; an exception stops the loop, so the entries after the
        // failing one never run.
        foreach (delegate*<void> initializer in initializers)
        {
            initializer();
        }
    }

    // Whether the module has per-process initializers, and native ones (the native image has).
    internal static unsafe bool ajd() => __xc_mp.Length != 0;

    internal static bool aje() => true;

    /// <summary>
    /// Enters the default domain (loading the module there runs its start-up).
    /// </summary>
    internal static unsafe void ajh()
    {
        // Blocks until the callback returns; a negative result throws, and in that case tr is not
        // set.
        System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(DoCallBackInDefaultDomain(&KeepAliveCallback, null));
        tr = true;
    }

    /// <summary>
    /// Runs the process exit list in the default domain, once the last domain is done with it.
    /// </summary>
    internal static unsafe void ajy()
    {
        // Does nothing if the default domain was never entered or initialized.
        if (tr)
        {
            System.Runtime.InteropServices.Marshal.ThrowExceptionForHR(DoCallBackInDefaultDomain(&DomainExitCallback, null));
        }
    }

    internal static unsafe void InitializePostDllMain()
    {
        // The address of a static field needs pinning, so the native constructor gets a pointer
        // that cannot move while it runs.
        fixed (PostDllMain* p = &postDllMain)
        {
            ConstructPostDllMain(p);
        }
        // Registered only after construction returns, so a constructor that throws never has its
        // destructor run at exit.
        _atexit_m(&ShutdownPostDllMain);
    }

    internal static unsafe void ShutdownPostDllMain()
    {
        fixed (PostDllMain* p = &postDllMain)
        {
            DestroyPostDllMain(p);
        }
    }

    internal static unsafe int _atexit_m(delegate*<void> func)
    {
        // Pins the three process exit-list globals so _atexit_helper can update the list's begin,
        // end and size through their addresses; its result is returned unchanged.
        fixed (uint* size = &uc)
        fixed (delegate*<void>** end = &ue)
        fixed (delegate*<void>** begin = &ud)
        {
            return _atexit_helper(func, size, end, begin);
        }
    }

    internal static unsafe int _atexit_m_appdomain(delegate*<void> func)
    {
        // Same as _atexit_m, but for the appdomain exit list and its three globals.
        fixed (uint* size = &__exit_list_size_app_domain)
        fixed (delegate*<void>** end = &__onexitend_app_domain)
        fixed (delegate*<void>** begin = &__onexitbegin_app_domain)
        {
            return _atexit_helper(func, size, end, begin);
        }
    }

    internal static unsafe void _exit_callback()
    {
        // Runs the process list that _atexit_m fills; _app_exit_callback below does the same for
        // the appdomain list.
        fixed (uint* size = &uc)
        fixed (delegate*<void>** end = &ue)
        fixed (delegate*<void>** begin = &ud)
        {
            RunExitList(size, end, begin);
        }
    }

    internal static unsafe void _app_exit_callback()
    {
        fixed (uint* size = &__exit_list_size_app_domain)
        fixed (delegate*<void>** end = &__onexitend_app_domain)
        fixed (delegate*<void>** begin = &__onexitbegin_app_domain)
        {
            RunExitList(size, end, begin);
        }
    }

    /// <summary>
    /// Runs an exit list that _atexit_helper filled, last registered first, frees it and drops the
    /// lock reference its initialization took. An emptied list (size 0) runs nothing.
    /// </summary>
    internal static unsafe void RunExitList(uint* size, delegate*<void>** end, delegate*<void>** begin)
    {
        // An empty list returns here, before anything is freed or released.
        if (*size == 0)
        {
            return;
        }
        // The stored begin and end pointers are kept encoded, so they are decoded before use; the
        // empty state written at the end is stored encoded the same way.
        delegate*<void>* first = (delegate*<void>*)DecodePointer(*begin);
        delegate*<void>* last = (delegate*<void>*)DecodePointer(*end);
        // End points one past the last entry, so the pre-decrement starts on the last entry. With
        // three entries at first, first+1 and first+2, the loop visits first+2, first+1, then
        // first, and stops when last reaches first-1.
        while (--last >= first)
        {
            // The slot is cleared before the call, so a run of this list started from inside a
            // callback skips entries that have already been taken.
            delegate*<void> func = *last;
            *last = null;
            if (func != null)
            {
                func();
            }
        }
        // The block is released with FreeHGlobal, so the list's storage must come from
        // AllocHGlobal; size 0 and encoded-null begin and end leave the list in the empty state
        // that the check at the top returns on.
        System.Runtime.InteropServices.Marshal.FreeHGlobal(new System.IntPtr(first));
        *size = 0;
        *begin = (delegate*<void>*)EncodePointer(null);
        *end = *begin;
        ReleaseLock();
    }

    // The exit-list lock object, held through the GCHandle in lockHandle.
    internal static void akr(object value)
    {
        // GetLockHandle yields either null or a boxed GCHandle.
        System.ValueType handle = GetLockHandle();
        if (handle == null)
        {
            unsafe
            {
                // The first call allocates a normal handle, which keeps value alive, and stores it
                // in lockHandle as a raw pointer.
                lockHandle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(value)).ToPointer();
            }
        }
        else
        {
            System.Runtime.InteropServices.GCHandle existing = (System.Runtime.InteropServices.GCHandle)handle;
            // Later calls retarget the existing handle instead of allocating a second one, so at
            // most one handle is live at a time.
            existing.Target = value;
        }
    }

    internal static object aks()
    {
        System.ValueType handle = GetLockHandle();
        // Returns null when no handle has been allocated, or when akt has freed it.
        return handle == null ? null : ((System.Runtime.InteropServices.GCHandle)handle).Target;
    }

    internal static unsafe void akt()
    {
        System.ValueType handle = GetLockHandle();
        if (handle != null)
        {
            ((System.Runtime.InteropServices.GCHandle)handle).Free();
            // Clearing lockHandle after Free means the next akr call allocates a new handle rather
            // than reusing the freed one.
            lockHandle = null;
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The C# compiler recognizes this attribute by its full name, so declaring it here is enough
    /// to make ModuleConstructor run when the module loads.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
