/*
 * Holds more imports from the same library as Module1, grouped in two static classes so they can
 * be called without going through Module1.
 */
using System.Runtime.InteropServices;
using System.Security;
using SolverPlatform.Forecasting;

namespace SolverPlatform
{
	// Solver SDK entry points called by name from SolverUtils, PsiForecast, SolverDiagnostics and the diagnostics
	// collections (SolverSDK.dll; stubs/SolverSDK stands in for it).
	internal static class NativeMethods
	{
		/// <summary>
		/// This constant repeats Module1's library name, and the two must match for both classes to
		/// load the same library.
		/// </summary>
		private const string SDK = "SolverSDK.dll";

		/// <summary>
		/// These calls take and return no pointers, and each binds to its exact exported name,
		/// leading underscores included.
		/// </summary>
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern long __GetSDKHeapAllocatedMemory();
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern void __DumpSDKMemoryLeaks();
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern void __FreeSDKUsedMemory();

		/// <summary>
		/// PsiForecast.Execute pins the formula and calls this, and PsiForecast.ReleaseForecast
		/// later hands the result back to ReleaseForecast.
		/// </summary>
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe CPsiForecast* ExecuteForecast(char* formula);
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void ReleaseForecast(CPsiForecast* p);
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int GetForecastType(CPsiForecast* p);
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int GetForecastResultSize(CPsiForecast* p);
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe double* GetForecastResult(CPsiForecast* p);
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int GetForecastReturnCode(CPsiForecast* p);

		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int GetDiagnosticsExceptionCount(CDiagnosticsExceptionCollection* p);
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void SetProblemObject(CProblem* dst, CProblem* src);
		[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe CProblem* GetDiagnosticsProblem(CSolverDiagnostics* p);
	}

	// The evaluator entry point Evaluator calls through the SDK's DLL interface.
	internal static class DllInterface
	{
		/// <summary>
		/// The library name is written out here instead of using the SDK constant.
		/// </summary>
		[DllImport("SolverSDK.dll"), SuppressUnmanagedCodeSecurity]
		internal static extern unsafe void Evaluator_Set_EvalCBEvaluator(CEvaluator* pEvaluator, IEvaluator* pCallback);
	}
}
