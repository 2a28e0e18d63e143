/*
 * Keeps a single process-wide stack of EventHandler callbacks that run when the application domain
 * unloads or the process exits. The static constructor creates the lock and then the singleton,
 * and the private constructor subscribes one unload handler to both events. AddHandler pushes
 * callbacks under the lock, and the unload handler walks the stack under the same lock, so the
 * newest handler runs first.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

#nullable disable
namespace b
{
  internal class ModuleUninitializer : Stack
  {
    private static object @lock;
    internal static ModuleUninitializer _ModuleUninitializer;

    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      // lockTaken records whether Monitor.Enter actually acquired the lock, so the finally block
      // releases only a lock that is held, even if an exception interrupts the call.
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
        // PrepareDelegate prepares the handler ahead of time so that invoking it later inside the
        // unload region does not need fresh compilation.
        RuntimeHelpers.PrepareDelegate(handler);
        this.Push(handler);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit(ModuleUninitializer.@lock);
      }
    }

    [SecurityCritical]
    static ModuleUninitializer()
    {
      // The lock is created before the singleton so it already exists by the time any caller can
      // reach the instance.
      ModuleUninitializer.@lock = new object();
      ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
    }

    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      EventHandler eventHandler = new EventHandler(this.SingletonDomainUnload);
      AppDomain.CurrentDomain.DomainUnload += eventHandler;
      // The same delegate is attached to both events, so the registered handlers may run once for
      // each event that fires.
      AppDomain.CurrentDomain.ProcessExit += eventHandler;
    }

    [SecurityCritical]
    [PrePrepareMethod]
    private void SingletonDomainUnload(object source, EventArgs arguments)
    {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
        // Stack enumeration is last-in-first-out, so handlers run in reverse order of
        // registration; an exception from one handler skips the rest, and the finally block still
        // releases the lock.
        foreach (EventHandler handler in this)
          handler(source, arguments);
      }
      finally
      {
        if (lockTaken)
          Monitor.Exit(ModuleUninitializer.@lock);
      }
    }
  }
}
