/*
 * Keeps a process-wide stack of cleanup handlers and runs them when the application domain unloads
 * or the process exits. Handlers are added through the single static instance with AddHandler. The
 * instance's constructor subscribes SingletonDomainUnload to both events, and that method calls
 * each stored handler with the event's source and arguments. Both paths hold one static lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
	internal class ModuleUninitializer : Stack
	{
		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				Monitor.Enter(@lock, ref lockTaken);
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(@lock);
			}
		}

		[SecurityCritical]
		static ModuleUninitializer()
		{
			// The lock is created before the instance, so it exists before any handler can be
			// added.
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler handler = SingletonDomainUnload;

			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				Monitor.Enter(@lock, ref lockTaken);
				IEnumerator enumerator = GetEnumerator();
				try
				{
					// Stack enumeration starts at the most recently pushed handler, so cleanup
					// runs newest first; nothing is popped, so each event runs every handler
					// again.
					while (enumerator.MoveNext())
						((EventHandler)enumerator.Current)(source, arguments);
				}
				finally
				{
					(enumerator as IDisposable)?.Dispose();
				}
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(@lock);
			}
		}

		private static object @lock;
		internal static ModuleUninitializer _ModuleUninitializer;
	}
}
