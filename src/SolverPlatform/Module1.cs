/*
 * Runtime startup and shutdown support for the mixed-mode module, plus helpers that native code
 * calls back into. Several helpers keep managed objects reachable from native structs by storing a
 * GCHandle in the struct's first eight bytes: an Init routine allocates the handle, Set and Get
 * replace and read its target, and Free releases it and zeros the slot. Initialize counts the
 * domain in s_allDomainsCount and records a stage-specific error message before each step, so a
 * failure throws ModuleLoadException naming that stage. DomainUnload and Cleanup undo the count
 * and uninitialize when the last domain leaves. App-domain reference counting and at-exit list
 * allocation share the static fields declared at the top.
 */
using SolverPlatform;
using SolverPlatform.Data;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
	/// <summary>
	/// DomainUnload sets this to 1 through Interlocked.Exchange, so the unload work runs once per
	/// domain.
	/// </summary>
	[FixedAddressValueType]
	internal static int s_domainUninitialized;

	/// <summary>
	/// Progress markers for initialization stages; each Reset helper sets one back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress s_initProgressA;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress s_initProgressB;

	[FixedAddressValueType]
	internal static int s_domainInitialized;

	[FixedAddressValueType]
	internal static bool s_initializedFlag;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress s_initProgressC;

	[FixedAddressValueType]
	internal static CrtImplementationDetails.Progress s_initProgressD;

	/// <summary>
	/// Counts AcquireAppDomain calls against ReleaseAppDomain calls; when it reaches 0 the domain
	/// object is cleared.
	/// </summary>
	[FixedAddressValueType]
	internal static int s_appDomainRefCount;

	/// <summary>
	/// Raw GCHandle pointer for the domain object; null means no object is held.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* s_appDomainHandle;

	/// <summary>
	/// Encoded end pointer of the per-domain exit list; it equals the begin pointer while the list
	/// is empty.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Capacity of that list in entries, set to 32 by _initatexit_app_domain.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public static extern unsafe void* EncodePointer(void* _Ptr);

	[DllImport("SolverSDK.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	[DllImport("SolverSDK.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void FreeNative(void* p0);

	[DllImport("SolverSDK.dll")]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	/// <summary>
	/// Reads the struct's first eight bytes as a pointer and frees it only when it is non-null, so
	/// an empty string is skipped.
	/// </summary>
	internal static unsafe void FreeNetString(CNetString* c)
	{
		void* ptr = ((nint)(*(long*)c)).ToPointer();
		if (ptr != null)
		{
			FreeNative(ptr);
		}
	}

	internal static unsafe void delete(void* A_0, void* A_1, d.__clr_placement_new_t A_2)
	{
	}

	internal static unsafe void delete(void* A_0, void* A_1, i.__clr_placement_new_t A_2)
	{
	}

	internal static unsafe void FreeNetDataType(CNetDataType* c)
	{
		void* ptr = ((nint)(*(long*)c)).ToPointer();
		if (ptr != null)
		{
			FreeNative(ptr);
		}
	}

	internal static unsafe void SetParamNameElement(CParamNamesInterface* c, int A_0, char* A_1)
	{
	}

	internal static unsafe void SetParamAltNameElement(CParamAltNamesInterface* c, int A_0, char* A_1)
	{
	}

	internal static unsafe void SetParamSymbolElement(CParamSymbolsInterface* c, int A_0, char* A_1)
	{
	}

	internal static unsafe void SetControlParamNameElement(CControlParamNamesInterface* c, int A_0, char* A_1)
	{
	}

	/// <summary>
	/// Returns the evaluator stored in the handle slot; the slot must already hold a handle from
	/// InitEvaluatorRoot.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Evaluator GetEvaluator(GcRootEvaluator* c)
	{
		IntPtr handlePtr = new IntPtr(*(long*)c);
		GCHandle handle = (GCHandle)handlePtr;
		return (Evaluator)handle.Target;
	}

	/// <summary>
	/// Replaces the handle's target in place, so the same slot keeps working without a new
	/// allocation; returns the struct pointer for chaining.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe GcRootEvaluator* SetEvaluator(GcRootEvaluator* c, Evaluator t)
	{
		IntPtr handlePtr = new IntPtr(*(long*)c);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = t;
		return c;
	}

	/// <summary>
	/// Call this after the last Get or Set; afterwards the slot holds 0.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeEvaluatorRoot(GcRootEvaluator* c)
	{
		IntPtr handlePtr = new IntPtr(*(long*)c);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Free();
		*(long*)c = 0L;
	}

	/// <summary>
	/// Allocates a normal handle with no target; whatever is set later stays alive until
	/// FreeEvaluatorRoot.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe GcRootEvaluator* InitEvaluatorRoot(GcRootEvaluator* c)
	{
		IntPtr wrapped = (IntPtr)GCHandle.Alloc(null);
		*(long*)c = (long)wrapped;
		return c;
	}

	internal static unsafe void delete(void* A_0, void* A_1, g.__clr_placement_new_t A_2)
	{
	}

	internal static unsafe void SetIdentleavesAddressElement(CIdentleavesAddressInterface* c, int A_0, char* A_1)
	{
	}

	/// <summary>
	/// Releases the native object through the library's delete export.
	/// </summary>
	internal static unsafe void DeleteIdentleavesAddress(CIdentleavesAddressInterface* c)
	{
		delete(c);
	}

	internal static unsafe void delete(void* A_0, void* A_1, f.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Ignores its argument and reports whether a managed debugger is attached.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDebuggerAttached(CProblem* A_0)
	{
		return Debugger.IsAttached;
	}

	internal static unsafe void SetCellAddressElement(CCellAddress* c, int nIndex, char* strElement)
	{
	}

	internal static unsafe void DeleteCellAddress(CCellAddress* c)
	{
		delete(c);
	}

	internal static unsafe void SetCellDetailElement(CCellDetail* c, int nIndex, char* strElement)
	{
	}

	internal static unsafe void DeleteCellDetail(CCellDetail* c)
	{
		delete(c);
	}

	internal static unsafe void delete(void* A_0, void* A_1, h.__clr_placement_new_t A_2)
	{
	}

	/// <summary>
	/// Uses the same handle-slot scheme as the evaluator helpers, applied to the message callback.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe SolverMsgCallback GetMsgCallback(GcRootMsgCallback* c)
	{
		IntPtr handlePtr = new IntPtr(*(long*)c);
		GCHandle handle = (GCHandle)handlePtr;
		return (SolverMsgCallback)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe GcRootMsgCallback* SetMsgCallback(GcRootMsgCallback* c, SolverMsgCallback t)
	{
		IntPtr handlePtr = new IntPtr(*(long*)c);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = t;
		return c;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe GcRootMsgCallback* InitMsgCallbackRoot(GcRootMsgCallback* c)
	{
		IntPtr wrapped = (IntPtr)GCHandle.Alloc(null);
		*(long*)c = (long)wrapped;
		return c;
	}

	/// <summary>
	/// Keeps both the original load failure and the error raised while cleaning up after it.
	/// </summary>
	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new CrtImplementationDetails.ModuleLoadException(errorMessage, innerException);
	}

	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Returns false when the recorded DllMain reason is 0 or 1, the process detach and attach
	/// notifications, and true otherwise; subtracting 0 and comparing unsigned tests both values at
	/// once.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		uint num = __scrt_native_dllmain_reason;
		if ((uint)(num - 0) <= 1u)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Keeps a constant alive and returns 0; the cookie is never read.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when inside DllMain with native code not yet initialized, or outside DllMain with
	/// neither per-process nor native startup done.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		if ((IsInDllMain() && !s_initializedNative) || (IsNotInDllMain() && !s_initializedPerProcess && __scrt_current_native_startup_state == __scrt_native_startup_state.__scrt_uninitialized))
		{
			return true;
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool QueryStartupFlag()
	{
		return s_initializedAtExit;
	}

	/// <summary>
	/// This and the Reset helpers below return one startup flag or progress marker to its initial
	/// value.
	/// </summary>
	internal static void ResetDomainInitialized()
	{
		s_domainInitialized = 0;
	}

	internal static void ResetDomainUninitialized()
	{
		s_domainUninitialized = 0;
	}

	internal static void ResetInitializedFlag()
	{
		s_initializedFlag = false;
	}

	internal static void ResetInitProgressC()
	{
		s_initProgressC = CrtImplementationDetails.Progress.NotStarted;
	}

	internal static void ResetInitProgressA()
	{
		s_initProgressA = CrtImplementationDetails.Progress.NotStarted;
	}

	internal static void ResetInitProgressD()
	{
		s_initProgressD = CrtImplementationDetails.Progress.NotStarted;
	}

	internal static void ResetInitProgressB()
	{
		s_initProgressB = CrtImplementationDetails.Progress.NotStarted;
	}

	/// <summary>
	/// Records the failure message first, so an exception from InitializeAtExit is reported with
	/// it.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe void InitializeDefaultAppDomain(CrtImplementationDetails.LanguageSupport* c)
	{
		SetErrorMessage((GcRootString*)c, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializeAtExit();
	}

	/// <summary>
	/// After setting the message for this stage, registers DomainUnload to run when the domain
	/// unloads.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void InitializeUninitializer(CrtImplementationDetails.LanguageSupport* c)
	{
		SetErrorMessage((GcRootString*)c, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(new EventHandler(DomainUnload));
	}

	[SecurityCritical]
	internal static void InvokeAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callbacks, then tears down the C runtime only when the static constructor
	/// started native code, resetting its startup state; always returns 0.
	/// </summary>
	[SecurityCritical]
	internal static unsafe int UninitializeDefaultDomain(void* cookie)
	{
		_exit_callback();
		s_initializedNative = false;
		if (s_initializedNativeFromCCTOR)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.__scrt_uninitialized;
			s_initializedNativeFromCCTOR = false;
		}
		s_initializedPerProcess = false;
		return 0;
	}

	/// <summary>
	/// Does nothing unless the domain finished initializing, and the exchange lets only the first
	/// caller through. Exit callbacks run for every domain; default-domain teardown runs only when
	/// this was the last counted domain, e.g. the count drops from 1 to 0.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void DomainUnload(object A_0, EventArgs A_1)
	{
		if (s_domainInitialized != 0 && Interlocked.Exchange(ref s_domainUninitialized, 1) == 0)
		{
			bool lastReference = Interlocked.Decrement(ref s_allDomainsCount) == 0;
			InvokeAppExitCallback();
			if (lastReference)
			{
				UninitializeInDefaultDomain();
			}
		}
	}

	/// <summary>
	/// Undoes Initialize's count after a load failure; any error raised here is rethrown as a
	/// nested exception that carries the original failure.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void Cleanup(CrtImplementationDetails.LanguageSupport* c, Exception innerException)
	{
		try
		{
			bool lastReference = Interlocked.Decrement(ref s_allDomainsCount) == 0;
			InvokeAppExitCallback();
			if (lastReference)
			{
				UninitializeInDefaultDomain();
			}
		}
		catch (Exception nestedException)
		{
			ThrowNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			ThrowNestedModuleLoadException(innerException, null);
		}
	}

	/// <summary>
	/// Allocates the error-message handle slot; this must come before any SetErrorMessage or
	/// GetErrorMessage call on c.
	/// </summary>
	[SecurityCritical]
	internal static unsafe CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* c)
	{
		InitErrorMessageRoot((GcRootString*)c);
		return c;
	}

	[SecurityCritical]
	internal static unsafe void DestructLanguageSupport(CrtImplementationDetails.LanguageSupport* c)
	{
		FreeErrorMessageRoot((GcRootString*)c);
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void Initialize(CrtImplementationDetails.LanguageSupport* c)
	{
		// Tracks whether the domain count was raised, so Cleanup decrements it only in that case.
		bool incremented = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetErrorMessage((GcRootString*)c, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// Runs in a finally block of a constrained region, so an asynchronous abort cannot
				// split the increment from the flag update.
				Interlocked.Increment(ref s_allDomainsCount);
				incremented = true;
			}
			// If this throws, the message last stored by a stage names where loading failed.
			InitializeLanguageSupport(c);
		}
		catch (Exception ex)
		{
			if (incremented)
			{
				Cleanup(c, ex);
			}
			// Rethrows with the message of the stage that failed, wrapping the original exception.
			ThrowModuleLoadException(GetErrorMessage((GcRootString*)c), ex);
		}
		catch
		{
			// Throws that are not Exception objects take the same path, without an inner
			// exception.
			if (incremented)
			{
				Cleanup(c, null);
			}
			ThrowModuleLoadException(GetErrorMessage((GcRootString*)c), null);
		}
	}

	[SecuritySafeCritical]
	internal static unsafe string GetErrorMessage(GcRootString* c)
	{
		IntPtr handlePtr = new IntPtr(*(long*)c);
		GCHandle handle = (GCHandle)handlePtr;
		return (string)handle.Target;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe GcRootString* SetErrorMessage(GcRootString* c, string t)
	{
		IntPtr handlePtr = new IntPtr(*(long*)c);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Target = t;
		return c;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeErrorMessageRoot(GcRootString* c)
	{
		IntPtr handlePtr = new IntPtr(*(long*)c);
		GCHandle handle = (GCHandle)handlePtr;
		handle.Free();
		*(long*)c = 0L;
	}

	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal static unsafe GcRootString* InitErrorMessageRoot(GcRootString* c)
	{
		IntPtr wrapped = (IntPtr)GCHandle.Alloc(null);
		*(long*)c = (long)wrapped;
		return c;
	}

	/// <summary>
	/// Returns the handle boxed as a GCHandle, or null when no domain object is held.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe ValueType GetAppDomainHandle()
	{
		if (s_appDomainHandle != null)
		{
			IntPtr value = new IntPtr(s_appDomainHandle);
			return GCHandle.FromIntPtr(value);
		}
		return null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void ResetAppDomainObject(object value)
	{
		s_appDomainHandle = null;
		SetAppDomainObject(value);
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool HasAppDomainObject()
	{
		if (GetAppDomainObject() != null)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// The first call after the object is gone creates a new one and restarts the count, so the
	/// count ends at 1; later calls just add one.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void AddAppDomainRef()
	{
		if (!HasAppDomainObject())
		{
			ResetAppDomainObject(new object());
			s_appDomainRefCount = 0;
		}
		s_appDomainRefCount++;
	}

	/// <summary>
	/// Clears the domain object when the count returns to 0, e.g. after two adds and two releases.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseAppDomainRef()
	{
		s_appDomainRefCount--;
		if (s_appDomainRefCount == 0)
		{
			ClearAppDomainObject();
		}
	}

	/// <summary>
	/// Adds a reference and reports whether a domain object now exists.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool AcquireAppDomain()
	{
		AddAppDomainRef();
		return HasAppDomainObject();
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseAppDomain()
	{
		ReleaseAppDomainRef();
	}

	/// <summary>
	/// Reserves 256 bytes, room for 32 eight-byte function pointers, and stores the start encoded
	/// with EncodePointer; begin equals end while the list is empty. Returns 1 on success and 0 if
	/// no domain object was acquired.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe int _initatexit_m()
	{
		int result = 0;
		if (AcquireAppDomain())
		{
			IntPtr wrapped = Marshal.AllocHGlobal(256);
			__onexitbegin_m = (delegate*<void>*)EncodePointer(wrapped.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32uL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Makes the same allocation for the per-domain list, but returns 1 whether or not the domain
	/// was acquired.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe int _initatexit_app_domain()
	{
		if (AcquireAppDomain())
		{
			IntPtr wrapped = Marshal.AllocHGlobal(256);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(wrapped.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer value as a metadata token, resolves it within this module and returns the
	/// method's native entry point.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
