using System;
using System.Collections;
using System.Runtime.InteropServices;

// The C++/CLI runtime's start-up helpers that this module's start-up code calls.
namespace b
{
    /// <summary>
    /// Holds the failure message of the start-up phase that runs (a gcroot, see Module1's
    /// ConstructLanguageSupport and InitializeLanguageSupport).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)]
    internal struct LanguageSupport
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

    internal static class ThisModule
    {
    }

    internal class ModuleLoadException : Exception
    {
        internal ModuleLoadException(string message) : base(message)
        {
        }

        internal ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// Thrown when cleaning up after a failed load fails too: keeps both exceptions.
    /// </summary>
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        internal ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }

        internal Exception NestedException { get; }
    }

    /// <summary>
    /// Runs the registered handlers, last registered first, when the domain unloads or the process
    /// exits.
    /// </summary>
    internal sealed class ModuleUninitializer : Stack
    {
        internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        private ModuleUninitializer()
        {
            AppDomain.CurrentDomain.DomainUnload += SingletonDomainUnload;
            AppDomain.CurrentDomain.ProcessExit += SingletonDomainUnload;
        }

        internal void AddHandler(EventHandler handler)
        {
            lock (this)
            {
                Push(handler);
            }
        }

        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            lock (this)
            {
                while (Count != 0)
                {
                    ((EventHandler)Pop())(source, arguments);
                }
            }
        }
    }
}
