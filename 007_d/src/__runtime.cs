using System;
using System.Collections;
using System.Runtime.InteropServices;

// The C++/CLI runtime helpers that d's start-up code calls, written from their callers in Module1.
namespace d
{
    /// <summary>
    /// Holds the message (a GCHandle to a string, see InitGCHandleString) that a failed start-up step reports.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport
    {
    }

    internal class Progress
    {
        internal enum State
        {
            Uninitialized,
            Started,
            Completed
        }
    }

    internal enum __enative_startup_state
    {
        __uninitialized,
        __initializing,
        __initialized
    }

    /// <summary>
    /// MFC's attach/detach of the module DLL, run from the per-process start-up (see InitPostDllMain).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PostDllMain
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 1)]
    internal struct PostRawDllMain
    {
    }

    internal class ThisModule
    {
    }

    [Serializable]
    public class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message)
            : base(message)
        {
        }

        public ModuleLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Carries the exception that failed the load (InnerException) and the one the clean-up then raised.
    /// </summary>
    [Serializable]
    public class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException { get; }

        public override string ToString()
        {
            return base.ToString() + Environment.NewLine + "Nested: " + NestedException;
        }
    }

    /// <summary>
    /// Runs the registered handlers, last registered first, when the domain unloads or the process exits.
    /// </summary>
    internal class ModuleUninitializer : Stack
    {
        private static readonly object @lock = new object();

        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private ModuleUninitializer()
        {
            AppDomain.CurrentDomain.DomainUnload += SingletonDomainUnload;
            AppDomain.CurrentDomain.ProcessExit += SingletonDomainUnload;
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
                foreach (EventHandler handler in this)
                {
                    handler(source, arguments);
                }
            }
        }
    }
}

namespace System.Runtime.CompilerServices
{
    // net48 lacks it; the compiler emits the module constructor for the method that carries it.
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace d
{
    using System.Runtime.CompilerServices;
    using System.Security;

    internal partial class Module1
    {
        // The default domain's progress: per-process (ot) and native (ov) start-up done, the module's
        // start-up done (ou), native start-up run from here rather than by the loader (oz); ow counts the
        // domains that have the module loaded.
        internal static bool ot;
        internal static bool ou;
        internal static bool ov;
        internal static bool oz;
        internal static int ow;
        // The per-process exit list (see _initatexit_m): its size and its encoded begin and end.
        internal static uint pd;
        internal static unsafe delegate*<void>* pe;
        internal static unsafe delegate*<void>* pf;
        internal static PostDllMain postDllMain;

        /// <summary>
        /// The module constructor, as C++/CLI's: it runs the start-up phases and fails the load with a
        /// ModuleLoadException when one of them throws.
        /// </summary>
        [ModuleInitializer]
        [SecuritySafeCritical]
        internal unsafe static void ModuleConstructor()
        {
            LanguageSupport languageSupport;
            InitLanguageSupport(&languageSupport);
            try
            {
                InitializeLanguageSupport(&languageSupport);
            }
            finally
            {
                DestroyLanguageSupport(&languageSupport);
            }
        }

        /// <summary>
        /// The start-up phases in C++/CLI's order: the default domain (from another domain), native start-up,
        /// the per-process initializers and exit list, the per-domain exit list, then the unload handler.
        /// </summary>
        [SecurityCritical]
        internal unsafe static void aeb(LanguageSupport* this_)
        {
            initializedFlag = AppDomain.CurrentDomain.IsDefaultAppDomain();
            vtableInitState = Progress.State.Completed;
            if (!initializedFlag && IsInitializationNeeded())
            {
                InitializeDefaultAppDomain(this_);
            }
            if (initializedFlag && adk() && !ov)
            {
                SetGCHandleString((dm*)this_, "The C++ module failed to load during native initialization.\n");
                initState = Progress.State.Started;
                __security_init_cookie();
                ov = true;
                if (!IsSafeForManagedCode() || __native_startup_state == __enative_startup_state.__initializing)
                {
                    _amsg_exit(31);
                }
                if (__native_startup_state == __enative_startup_state.__uninitialized)
                {
                    __native_startup_state = __enative_startup_state.__initialized;
                    oz = true;
                }
                initState = Progress.State.Completed;
            }
            if (initializedFlag && adj() && !ot)
            {
                SetGCHandleString((dm*)this_, "The C++ module failed to load during process initialization.\n");
                processInitState = Progress.State.Started;
                _initatexit_m();
                RegisterRawDllMain();
                fixed (PostDllMain* post = &postDllMain)
                {
                    InitPostDllMain(post);
                }
                RegisterModuleTermination();
                RegisterFirstExitHandler();
                RegisterSecondExitHandler();
                ot = true;
                processInitState = Progress.State.Completed;
            }
            if (adj())
            {
                SetGCHandleString((dm*)this_, "The C++ module failed to load during appdomain initialization.\n");
                appDomainInitState = Progress.State.Started;
                _initatexit_app_domain();
                appDomainInitState = Progress.State.Completed;
            }
            InitializeUninitializer(this_);
            domainUnloadRegistered = 1;
            ou = true;
        }

        /// <summary>
        /// Whether the module has per-process (adj) and native (adk) start-up to run: both live in its native
        /// image, which only the Windows loader maps (elsewhere GetHINSTANCE gives -1).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool adj()
        {
            return Marshal.GetHINSTANCE(typeof(ThisModule).Module) != new IntPtr(-1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        internal static bool adk()
        {
            return adj();
        }

        /// <summary>
        /// Brings up the default domain by running its callback.
        /// </summary>
        [SecurityCritical]
        internal unsafe static void adn()
        {
            DefaultDomainCallback(null);
        }

        /// <summary>
        /// Tears down the default domain's start-up when it was run.
        /// </summary>
        [SecurityCritical]
        internal unsafe static void aee()
        {
            if (ot || ov)
            {
                ProcessExitCallback(null);
            }
        }

        internal unsafe static void acs()
        {
            fixed (PostDllMain* post = &postDllMain)
            {
                DestroyPostDllMain(post);
            }
        }

        [SecurityCritical]
        internal unsafe static int _atexit_m(delegate*<void> func)
        {
            fixed (uint* size = &pd)
            fixed (delegate*<void>** end = &pf)
            fixed (delegate*<void>** begin = &pe)
            {
                return _atexit_helper(func, size, end, begin);
            }
        }

        /// <summary>
        /// Runs the per-process exit list, last registered first, then frees it. A list never set up (size 0)
        /// is skipped.
        /// </summary>
        [SecurityCritical]
        internal static void _exit_callback()
        {
            if (pd != 0)
            {
                RunExitList(false);
            }
        }

        [SecurityCritical]
        internal static void _app_exit_callback()
        {
            if (__exit_list_size_app_domain != 0)
            {
                RunExitList(true);
            }
        }

        /// <summary>
        /// Walks the list that _atexit_helper fills (4-byte slots between encoded ends) from its end, then frees
        /// the block and drops the lock reference its set-up took.
        /// </summary>
        [SecurityCritical]
        internal unsafe static void RunExitList([MarshalAs(UnmanagedType.U1)] bool appDomain)
        {
            delegate*<void>* first = (delegate*<void>*)DecodePointer(appDomain ? __onexitbegin_app_domain : pe);
            for (delegate*<void>* slot = (delegate*<void>*)DecodePointer(appDomain ? __onexitend_app_domain : pf); slot > first; )
            {
                slot = (delegate*<void>*)((nint)slot - 4);
                delegate*<void> func = *slot;
                if (func != null)
                {
                    *slot = null;
                    func();
                }
            }
            Marshal.FreeHGlobal(new IntPtr(first));
            if (appDomain)
            {
                __onexitbegin_app_domain = null;
                __onexitend_app_domain = null;
                __exit_list_size_app_domain = 0;
            }
            else
            {
                pe = null;
                pf = null;
                pd = 0;
            }
            ReleaseLockRef();
        }

        [SecurityCritical]
        internal unsafe static void aer(object value)
        {
            lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
        }

        [SecuritySafeCritical]
        internal static object aes()
        {
            ValueType handle = GetLockHandle();
            return (handle == null) ? null : ((GCHandle)handle).Target;
        }

        [SecurityCritical]
        internal unsafe static void aet()
        {
            ValueType handle = GetLockHandle();
            if (handle != null)
            {
                ((GCHandle)handle).Free();
                lockHandle = null;
            }
        }
    }
}
