using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

// The C++/CLI runtime support of this module (the compiler's start-up library), written from the
// start-up code in Module1 that uses it.
namespace b
{
  /// <summary>
  /// Start-up state of one module. Its only field is the gcroot holding the message for the phase
  /// being run (see Module1.LanguageSupportInitialize).
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 4)]
  internal struct LanguageSupport
  {
  }

  internal class Progress
  {
    internal enum State
    {
      NotStarted,
      Started,
      Finished
    }
  }

  /// <summary>
  /// Marks this module for Module1.GetThisModuleHandle.
  /// </summary>
  internal class ThisModule
  {
  }

  [Serializable]
  internal class ModuleLoadException : Exception
  {
    public ModuleLoadException(string message) : base(message)
    {
    }

    public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
    {
    }
  }

  /// <summary>
  /// Raised when the clean-up after a failed load fails as well: keeps both exceptions.
  /// </summary>
  [Serializable]
  internal class ModuleLoadExceptionHandlerException : ModuleLoadException
  {
    public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
      : base(message, innerException)
    {
      NestedException = nestedException;
    }

    public Exception NestedException { get; set; }

    public override string ToString()
    {
      string inner = InnerException != null ? InnerException.ToString() : string.Empty;
      string nested = NestedException != null ? NestedException.ToString() : string.Empty;
      return string.Format("{0}\n{1}\n{2}", base.ToString(), inner, nested);
    }
  }

  /// <summary>
  /// Runs the modules' unload handlers, last registered first, when the domain unloads or the
  /// process exits.
  /// </summary>
  internal class ModuleUninitializer : Stack
  {
    private static readonly object @lock = new object();

    internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

    private ModuleUninitializer()
    {
      EventHandler handler = new EventHandler(SingletonDomainUnload);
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

namespace System.Runtime.CompilerServices
{
  /// <summary>
  /// Marks the module constructor (net48's framework lacks this attribute; the compiler needs only its name).
  /// </summary>
  [AttributeUsage(AttributeTargets.Method, Inherited = false)]
  internal sealed class ModuleInitializerAttribute : Attribute
  {
  }
}

/// <summary>
/// The start-up and shut-down code of the C++/CLI runtime that Module1's start-up methods call.
/// </summary>
internal partial class Module1
{
  internal enum __enative_startup_state
  {
    __uninitialized,
    __initializing,
    __initialized
  }

  internal static __enative_startup_state __native_startup_state;

  /// <summary>
  /// The DllMain reasons the loader is in, uint.MaxValue when none.
  /// </summary>
  internal static uint __native_dllmain_reason = uint.MaxValue;

  internal static uint __native_vcclrit_reason = uint.MaxValue;

  /// <summary>
  /// Default domain initialized (pq), native part initialized (pr), per-process part initialized
  /// (ps), native CRT started by this module (px), and the number of domains using the module (pu).
  /// </summary>
  internal static bool pq;

  internal static bool pr;

  internal static bool ps;

  internal static bool px;

  internal static int pu;

  /// <summary>
  /// The process exit list: its capacity in entries, and its begin and end, stored encoded.
  /// </summary>
  internal static uint qb;

  internal unsafe static delegate*<void>* qc;

  internal unsafe static delegate*<void>* qd;

  /// <summary>
  /// The module constructor: runs the start-up phases when the assembly is first used, as the
  /// C++/CLI module constructor does.
  /// </summary>
  [ModuleInitializer]
  [SecuritySafeCritical]
  internal unsafe static void ModuleConstructor()
  {
    b.LanguageSupport languageSupport;
    LanguageSupportConstruct(&languageSupport);
    try
    {
      LanguageSupportInitialize(&languageSupport);
    }
    finally
    {
      LanguageSupportDestroy(&languageSupport);
    }
  }

  /// <summary>
  /// The start-up phases in order; each names itself in the failure message before it runs.
  /// </summary>
  [SecurityCritical]
  internal unsafe static void aey(b.LanguageSupport* e)
  {
    if (AppDomain.CurrentDomain.IsDefaultAppDomain())
    {
      InitializeDefaultAppDomain(e);
    }
    GCRootAssign((ec*)e, "The C++ module failed to load during native initialization.\n");
    nativeProgress = b.Progress.State.Started;
    if (aeh() && __native_startup_state == __enative_startup_state.__uninitialized)
    {
      __native_startup_state = __enative_startup_state.__initialized;
      px = true;
    }
    pr = true;
    nativeProgress = b.Progress.State.Finished;
    GCRootAssign((ec*)e, "The C++ module failed to load during process initialization.\n");
    perProcessProgress = b.Progress.State.Started;
    if (!ps)
    {
      _initatexit_m();
      RawDllMainStartup();
      RegisterModuleCleanup();
      ps = true;
    }
    perProcessProgress = b.Progress.State.Finished;
    GCRootAssign((ec*)e, "The C++ module failed to load during appdomain initialization.\n");
    perAppDomainProgress = b.Progress.State.Started;
    _initatexit_app_domain();
    perAppDomainProgress = b.Progress.State.Finished;
    initialized = 1;
    InitializeUninitializer(e);
  }

  /// <summary>
  /// This module has per-domain initializers (aeg) and native ones (aeh).
  /// </summary>
  internal static bool aeg()
  {
    return true;
  }

  internal static bool aeh()
  {
    return true;
  }

  /// <summary>
  /// Makes sure the default domain is up: its callback runs here, in the default domain.
  /// </summary>
  [SecurityCritical]
  internal unsafe static void aek()
  {
    DomainKeepAlive(null);
    pq = true;
  }

  /// <summary>
  /// The last domain out runs the default domain's exit callback.
  /// </summary>
  [SecurityCritical]
  internal unsafe static void afb()
  {
    DefaultDomainExitCallback(null);
  }

  [SecurityCritical]
  internal unsafe static void afo(object value)
  {
    lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
  }

  [SecurityCritical]
  internal static object afp()
  {
    ValueType handle = GetLockHandle();
    return handle == null ? null : ((GCHandle)handle).Target;
  }

  [SecurityCritical]
  internal unsafe static void afq()
  {
    ValueType handle = GetLockHandle();
    if (handle != null)
    {
      ((GCHandle)handle).Free();
      lockHandle = null;
    }
  }

  /// <summary>
  /// Registers func on the process exit list; 0 when registered, -1 otherwise.
  /// </summary>
  [SecurityCritical]
  internal unsafe static int _atexit_m(delegate*<void> func)
  {
    fixed (uint* size = &qb)
    fixed (delegate*<void>** end = &qd)
    fixed (delegate*<void>** begin = &qc)
    {
      return _atexit_helper(func, size, end, begin);
    }
  }

  [SecurityCritical]
  internal unsafe static void _exit_callback()
  {
    if (qb != 0)
    {
      RunExitList(qc, qd);
      qb = 0;
      ReleaseLockReference();
    }
  }

  [SecurityCritical]
  internal unsafe static void _app_exit_callback()
  {
    if (__exit_list_size_app_domain != 0)
    {
      RunExitList(__onexitbegin_app_domain, __onexitend_app_domain);
      __exit_list_size_app_domain = 0;
      ReleaseLockReference();
    }
  }

  /// <summary>
  /// Calls the registered functions, last first, each once, and frees the list.
  /// </summary>
  [SecurityCritical]
  private unsafe static void RunExitList(delegate*<void>* encodedBegin, delegate*<void>* encodedEnd)
  {
    delegate*<void>* begin = (delegate*<void>*)DecodePointer(encodedBegin);
    delegate*<void>* end = (delegate*<void>*)DecodePointer(encodedEnd);
    while (--end >= begin)
    {
      delegate*<void> func = *end;
      if (func != null)
      {
        *end = null;
        func();
      }
    }
    Marshal.FreeHGlobal(new IntPtr(begin));
  }
}
