using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

// The C++/CLI runtime plumbing that Module1.cs names: the CRT's module state (<CrtImplementationDetails>, written
// CrtImplementationDetails) and the gcroot<> holders. A mixed-mode module's load-time initialisation is not run by .NET on Linux; nothing here
// is started by the runtime, it only keeps Module1 whole.
internal partial class Module1
{
	internal enum __scrt_native_startup_state { __scrt_uninitialized, __scrt_initializing, __scrt_initialized }

	/// <summary>
	/// uint.MaxValue means no native DLL attach reason has been recorded. IsInDllMain,
	/// IsNotInDllMain and __scrt_is_safe_for_managed_code all compare against it.
	/// </summary>
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;
	internal static __scrt_native_startup_state __scrt_current_native_startup_state;
	internal static bool s_initializedNative, s_initializedPerProcess, s_initializedNativeFromCCTOR, s_initializedAtExit;
	internal static int s_allDomainsCount;
	/// <summary>
	/// Start and end of the module's exit list. They are equal when the list is empty, which is how
	/// _initatexit_m leaves them.
	/// </summary>
	internal static unsafe delegate*<void>* __onexitbegin_m, __onexitend_m;
	internal static ulong __exit_list_size;
	private static object s_appDomainObject;

	// Is the module's native part started (a native DLL attach seen), and is it a managed-only start.
	internal static bool IsInDllMain() { return __scrt_native_dllmain_reason != uint.MaxValue; }
	internal static bool IsNotInDllMain() { return __scrt_native_dllmain_reason == uint.MaxValue; }
	/// <summary>
	/// This is true only when _initatexit_m returns nonzero. QueryStartupFlag reports it.
	/// </summary>
	internal static void InitializeAtExit() { s_initializedAtExit = _initatexit_m() != 0; }
	/// <summary>
	/// The default domain is set up (error text, then the exit list) before the unload handler is
	/// registered. s_initializedFlag is set only if both steps return without throwing.
	/// </summary>
	internal static unsafe void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* c)
	{
		InitializeDefaultAppDomain(c);
		InitializeUninitializer(c);
		s_initializedFlag = true;
	}
	internal static unsafe void UninitializeInDefaultDomain() { UninitializeDefaultDomain(null); }
	internal static void SetAppDomainObject(object value) { s_appDomainObject = value; }
	internal static object GetAppDomainObject() { return s_appDomainObject; }
	internal static void ClearAppDomainObject() { SetAppDomainObject(null); }
	internal static void _app_exit_callback() { }
	internal static void _exit_callback() { }
}

namespace CrtImplementationDetails
{
	internal enum Progress { NotStarted, Started, Finished }

	/// <summary>
	/// The first 8 bytes are reused as a GcRootString. Initialize and its helpers cast this pointer
	/// to read and write the load error message through that GCHandle.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct LanguageSupport { private long _data; }

	internal sealed class ThisModule { }

	internal class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message) : base(message) { }
		public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
	}

	internal sealed class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public Exception NestedException { get; }
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
			: base(message, innerException) { NestedException = nestedException; }
	}

	internal sealed class ModuleUninitializer
	{
		internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
		/// <summary>
		/// Each call adds another ProcessExit subscription and none is removed, so registering
		/// twice runs the handler twice.
		/// </summary>
		internal void AddHandler(EventHandler handler) { AppDomain.CurrentDomain.ProcessExit += handler; }
	}
}

// gcroot<> holders (a GCHandle in 8 bytes) and the placement-new tags of the gcroot instantiations.
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcRootEvaluator { private long _data; }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcRootMsgCallback { private long _data; }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct GcRootString { private long _data; }
namespace d { internal struct __clr_placement_new_t { } }
namespace f { internal struct __clr_placement_new_t { } }
namespace g { internal struct __clr_placement_new_t { } }
namespace h { internal struct __clr_placement_new_t { } }
namespace i { internal struct __clr_placement_new_t { } }
