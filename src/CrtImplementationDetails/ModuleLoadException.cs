/*
 * Defines exceptions whose messages concern a C++ module failing to load, plus a process-wide list
 * of teardown callbacks. ModuleLoadExceptionHandlerException keeps two failures: the primary one
 * as InnerException and a later one raised while handling it as NestedException. It stores the
 * nested one under its own serialization key and prints both in delimited sections.
 * ModuleUninitializer is one static Stack of EventHandler delegates. AddHandler pushes delegates
 * under a shared lock, and a single handler attached to DomainUnload and ProcessExit runs every
 * stored delegate, newest first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Serialization;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails
{
	[Serializable]
	internal class ModuleLoadException : Exception
	{
		/// <summary>
		/// Public message text for a failure that happened while an earlier load failure was
		/// already being handled.
		/// </summary>
		public const string Nested = "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		public ModuleLoadException(string message)
			: base(message)
		{
		}
	}
	[Serializable]
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		/// <summary>
		/// Filled as {0} exception type, {1} message, {2} primary (inner) exception text and {3}
		/// nested exception text.
		/// </summary>
		private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

		/// <summary>
		/// Second failure kept apart from InnerException; it is serialized and printed on its own.
		/// </summary>
		private Exception nestedException;

		public Exception NestedException
		{
			get
			{
				return nestedException;
			}
			set
			{
				nestedException = value;
			}
		}

		protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Reads the key GetObjectData writes, so the two strings must match; a stream without
			// that key makes GetValue throw SerializationException.
			NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
			GC.KeepAlive(this);
		}

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
			: base(message, innerException)
		{
			NestedException = nestedException;
		}

		public override string ToString()
		{
			object[] array = new object[4]
			{
				GetType(),
				null,
				null,
				null
			};
			// A missing inner or nested exception becomes an empty section instead of failing on a
			// null ToString call.
			string innerText = ((InnerException == null) ? string.Empty : InnerException.ToString());
			string nestedText = ((NestedException == null) ? string.Empty : NestedException.ToString());
			array[0] = GetType();
			// Example: message "load failed" with no nested exception yields the type name, ":
			// load failed", the primary block holding the inner text, and an empty nested block.
			array[1] = ((Message != null) ? Message : string.Empty);
			array[2] = ((innerText != null) ? innerText : string.Empty);
			array[3] = ((nestedText != null) ? nestedText : string.Empty);
			string text = String.Format(formatString, array);
			GC.KeepAlive(this);
			return text;
		}

		[SecurityCritical]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// Stored with declared type Exception under the same key the deserialization
			// constructor reads back.
			info.AddValue("NestedException", NestedException, typeof(Exception));
			GC.KeepAlive(this);
		}
	}
	/// <summary>
	/// Holds teardown callbacks in a Stack, so the last handler added is the first one run.
	/// </summary>
	internal class ModuleUninitializer : System.Collections.Stack
	{
		/// <summary>
		/// Shared by AddHandler and SingletonDomainUnload so a push cannot interleave with the run
		/// over the stack.
		/// </summary>
		private static object @lock;

		/// <summary>
		/// The one instance; creating it is what subscribes to the unload events.
		/// </summary>
		internal static ModuleUninitializer _ModuleUninitializer;

		[SecurityCritical]
		static ModuleUninitializer()
		{
			// Created before the instance so it already exists by the time any event handler can
			// take it.
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[SecuritySafeCritical]
		private ModuleUninitializer()
		{
			// Handlers are not removed after a run, so each of these events that fires runs every
			// stored handler again.
			EventHandler eventHandler = SingletonDomainUnload;
			AppDomain.CurrentDomain.DomainUnload += eventHandler;
			AppDomain.CurrentDomain.ProcessExit += eventHandler;
		}

		[SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			// A handler must not call AddHandler: the lock is reentrant on this thread, and
			// pushing during the foreach makes the Stack enumerator throw
			// InvalidOperationException.
			lock (@lock)
			{
				// Stack enumeration yields the newest entry first; with A then B added, B runs
				// before A.
				foreach (EventHandler item in this)
				{
					item(source, arguments);
				}
			}
		}

		[SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			// Marks the try/finally as a constrained region so the finally, and with it
			// Monitor.Exit, is prepared in advance.
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				// lockTaken turns true only once the lock is held, so the finally releases only a
				// lock that was really entered.
				Monitor.Enter(@lock, ref lockTaken);
				// Prepares the delegate in advance so it can run within the constrained region of
				// unload.
				RuntimeHelpers.PrepareDelegate(handler);
				Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}
	}
}
