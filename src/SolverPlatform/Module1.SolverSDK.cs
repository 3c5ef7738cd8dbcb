/*
 * Declares the native entry points that the wrapper classes call through Module1, each bound by
 * its method name in one library. Environment, problem and document calls take typed pointers and
 * UTF-16 char pointers. The generic Object_, Collection_ and Matrix_ calls take untyped pointers,
 * so any wrapper can pass its own native pointer to them.
 */
using SolverPlatform;
using System.Runtime.InteropServices;
using System.Security;

// The Solver SDK entry points that Module1 forwards to (SolverSDK.dll; stubs/SolverSDK stands in for it).
// Object_*, Collection_* and Matrix_* serve every native object the wrapper holds by pointer.
internal partial class Module1
{
	/// <summary>
	/// Every import below names this one library, so changing it moves all of Module1's native
	/// calls together.
	/// </summary>
	private const string SDK = "SolverSDK.dll";

	/// <summary>
	/// No EntryPoint is given, so each import binds to the exported symbol spelled like the method
	/// name.
	/// </summary>
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe CRSPEnvironment* RSPEnvironment_Create(char* key);
	/// <summary>
	/// MarshalAs U1 passes the bool as a single byte rather than as the default four-byte Win32
	/// BOOL.
	/// </summary>
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void RSPEnvironment_Set_LORROLORDesktopMode(CRSPEnvironment* env, [MarshalAs(UnmanagedType.U1)] bool mode);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void RSPEnvironment_Destroy(CRSPEnvironment* env);

	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void* Object_Create();
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void Object_Release(void* p);
	/// <summary>
	/// Model builds the long key with its Key method before it calls this.
	/// </summary>
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void* Object_Child(void* p, long key);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int Collection_Count(void* p);
	/// <summary>
	/// The collection indexers treat a null return as a bad index and throw SolverException.
	/// </summary>
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void* Collection_Item(void* p, int index);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe nint Object_Get_Cell(void* p, int row, int col);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe nint Object_Set_Cell(void* p, int row, int col, nint handle);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int Matrix_Get_MajorStart(void* p, int index);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int Matrix_Get_MajorLength(void* p, int index);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int Matrix_Get_MinorIndex(void* p, int index);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe double Matrix_Get_Element(void* p, int index);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int StringBuffer_GetCount(IInterfaceStringBuffer* p);
	/// <summary>
	/// The char* result stays a raw pointer into native memory, because this declaration does not
	/// marshal it into a string.
	/// </summary>
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe char* StringBuffer_GetAt(IInterfaceStringBuffer* p, int index);

	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe CProblem* Problem_Create(int solverType, int nVars, int nFcns);
	/// <summary>
	/// path is passed as a raw char pointer, so the caller must keep the string pinned for the
	/// call, as PsiForecast does with fixed.
	/// </summary>
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int Problem_Save(CProblem* p, char* path, int format);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int Problem_Load(CProblem* p, char* path, int format);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void Problem_Lock(CProblem* p);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void Problem_Unlock(CProblem* p);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern uint Problem_CTID();
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void SolverDiagnostics_Destroy(CSolverDiagnostics* p);

	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int Document_Open(void* p, char* path, char* loadParams, int format);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int Document_Save(void* p, char* path, int format);
	/// <summary>
	/// Unlike the other Document calls, this one takes no object pointer, only a path and a format.
	/// </summary>
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe int Document_HasCustomData(char* path, int format);

	// CParameter handles: cdw gives the parameter a handle points at, cem makes one handle point where another does.
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void* cdw(CParameter* par);
	[DllImport(SDK), SuppressUnmanagedCodeSecurity] internal static extern unsafe void cem(CParameter* dst, CParameter* src);
}
