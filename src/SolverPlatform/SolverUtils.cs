using System;

namespace SolverPlatform
{
#pragma warning restore 1591
	public sealed class SolverUtils : Exception
	{
#pragma warning restore 1591

		/// <summary>
		/// This returns the total amount of heap memory allocated by the SDK.
		/// </summary>
		public static Int64 UsedMemory
		{
			get
			{
				// The value is read from the native SDK heap at each call, so two reads can
				// differ.
				return NativeMethods.__GetSDKHeapAllocatedMemory();
			}
		}
		
		/// <summary>
		/// Dumps the memory leaks of the SDK heap.
		/// </summary>
		public static void DumpMemoryLeaks()
		{
			NativeMethods.__DumpSDKMemoryLeaks();
		}
		
		/// <summary>
		/// Attempts to deallocate all Solver Platform memory resources that are not presently being used by the SDK.
		/// </summary>
		public static void CompactMemory()
		{
			// Memory still in use by the SDK stays allocated, so live objects remain valid after
			// this call.
			NativeMethods.__FreeSDKUsedMemory();
		}

	} // class SolverUtils

} // namespace SolverPlatform
