using System;
using System.Collections;
using System.Runtime.InteropServices;
using b;

// The C++/CLI runtime support that this module's start-up code calls: the load sequence, its
// progress states, the module-load exceptions and the unload handlers.

namespace System.Runtime.CompilerServices
{
    // The C# compiler emits a module constructor for a method carrying this attribute, as the
    // C++/CLI compiler does for the start-up code.
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

internal enum __enative_startup_state
{
    __uninitialized,
    __initializing,
    __initialized
}

namespace b
{
    // Holds the message (fo) that a failed load stage reports.
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport
    {
    }

    // Sends DllMain's attach and detach to MFC: the DLL flag, then the instance handle at +4.
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PostDllMain
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PostRawDllMain
    {
    }

    internal static class Progress
    {
        internal enum State
        {
            NotStarted,
            Started,
            Completed
        }
    }

    internal class ThisModule
    {
    }

    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message)
        {
        }

        public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, object nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public object NestedException { get; }
    }

    // Runs the registered unload handlers, last registered first, when the domain unloads or the
    // process exits.
    internal class ModuleUninitializer : Stack
    {
        private static readonly object @lock = new object();

        internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private ModuleUninitializer()
        {
            EventHandler handler = SingletonDomainUnload;
            AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        internal void AddHandler(EventHandler handler)
        {
            lock (@lock)
            {
                Push(handler);
            }
        }

        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            lock (@lock)
            {
                while (Count > 0)
                {
                    ((EventHandler)Pop())(source, arguments);
                }
            }
        }
    }
}

// The start-up and shutdown steps of the runtime support that Module1's load sequence calls.
internal partial class Module1
{
    /// <summary>
    /// The module constructor: it runs the load sequence (arf) inside a LanguageSupport, as the
    /// C++/CLI module constructor does.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer, System.Security.SecurityCritical]
    internal static unsafe void ModuleConstructor()
    {
        LanguageSupport languageSupport;
        ard(&languageSupport);
        try
        {
            arf(&languageSupport);
        }
        finally
        {
            are(&languageSupport);
        }
    }

    /// <summary>
    /// The load stages in order: the default appdomain, the per-process initializers of this
    /// module's globals, the appdomain exit list and the unload handler. Each stage first sets the
    /// message that a failure in it reports.
    /// </summary>
    [System.Security.SecurityCritical, System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void aqx(LanguageSupport* p)
    {
        if (aqh())
        {
            aqs(p);
        }
        ari((fo*)p, "The C++ module failed to load during process initialization.\n");
        xi = Progress.State.Started;
        if (!xs)
        {
            _initatexit_m();
            yn();
            any();
            aps();
            apv();
            xs = true;
        }
        xi = Progress.State.Completed;
        ari((fo*)p, "The C++ module failed to load during appdomain initialization.\n");
        xq = Progress.State.Started;
        _initatexit_app_domain();
        xq = Progress.State.Completed;
        aqw(p);
        xk = 1;
        xt = true;
    }

    /// <summary>
    /// True while the module has per-process initializers (those aqx runs).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool aqf() => true;

    /// <summary>
    /// False: the native initializers run in the image's DllMain, which the native program's loader
    /// calls before any managed code.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool aqg() => false;

    /// <summary>
    /// Makes sure the default appdomain is set up by running a callback there. The native program
    /// loads this module into its default appdomain, so the callback runs here.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe void aqj()
    {
        aqe(null);
    }

    /// <summary>
    /// Shuts the default appdomain's part down (aqz) when native or per-process start-up ran.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe void ara()
    {
        if (xu || xs)
        {
            aqz(null);
        }
    }

    /// <summary>
    /// The initializer of the global PostDllMain: constructs it (apq) and registers apt, which
    /// destroys it at exit.
    /// </summary>
    internal static unsafe void aps()
    {
        fixed (PostDllMain* p = &postDllMain)
        {
            apq(p);
        }
        _atexit_m((delegate*<void>)&apt);
    }

    internal static unsafe void apt()
    {
        fixed (PostDllMain* p = &postDllMain)
        {
            apr(p);
        }
    }

    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static PostDllMain postDllMain;

    /// <summary>
    /// Registers func on the process exit list; returns 0 once it is stored, else -1.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe int _atexit_m(delegate*<void> func)
    {
        fixed (uint* size = &yc)
        fixed (delegate*<void>** end = &ye)
        fixed (delegate*<void>** begin = &yd)
        {
            return _atexit_helper(func, size, end, begin);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe void _exit_callback()
    {
        fixed (uint* size = &yc)
        fixed (delegate*<void>** end = &ye)
        fixed (delegate*<void>** begin = &yd)
        {
            _exit_list_run(size, end, begin);
        }
    }

    [System.Security.SecurityCritical]
    internal static unsafe void _app_exit_callback()
    {
        fixed (uint* size = &__exit_list_size_app_domain)
        fixed (delegate*<void>** end = &__onexitend_app_domain)
        fixed (delegate*<void>** begin = &__onexitbegin_app_domain)
        {
            _exit_list_run(size, end, begin);
        }
    }

    /// <summary>
    /// Runs an exit list that _atexit_helper filled, last entry first, clearing each entry before
    /// it runs, and then frees the list.
    /// </summary>
    [System.Security.SecurityCritical]
    private static unsafe void _exit_list_run(uint* size, delegate*<void>** end_e, delegate*<void>** begin_e)
    {
        if (*size == 0)
        {
            return;
        }
        delegate*<void>* begin = (delegate*<void>*)DecodePointer(*begin_e);
        delegate*<void>* end = (delegate*<void>*)DecodePointer(*end_e);
        if (begin != null)
        {
            while (--end >= begin)
            {
                delegate*<void> func = *end;
                *end = null;
                if (func != null)
                {
                    func();
                }
            }
            Marshal.FreeHGlobal(new System.IntPtr(begin));
        }
        *begin_e = null;
        *end_e = null;
        *size = 0;
    }

    /// <summary>
    /// Sets the lock object: a new GCHandle in yf the first time, else the handle's new target.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe void arn(object value)
    {
        System.ValueType handle = arl();
        if (handle == null)
        {
            yf = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
        }
        else
        {
            GCHandle gcHandle = (GCHandle)handle;
            gcHandle.Target = value;
        }
    }

    /// <summary>
    /// The lock object, or null while none is set.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static object aro()
    {
        System.ValueType handle = arl();
        return handle != null ? ((GCHandle)handle).Target : null;
    }

    /// <summary>
    /// Frees the lock object's handle and clears yf.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe void arp()
    {
        System.ValueType handle = arl();
        if (handle != null)
        {
            ((GCHandle)handle).Free();
            yf = null;
        }
    }
}
