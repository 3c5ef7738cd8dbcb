using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	/// <summary>Error codes of the Solver SDK (the names SolverConstants lists, in its order).</summary>
	public enum APIerr
	{
		Success, OutOfMemory, NotYetImplemented, ProbPtr_Invalid, Problem_Undefined, License_None, License_Invalid,
		License_Expired, License_Remain, Problem_Invalid, Problem_Objsense, SPConLinear_Missing, SPConLinear_BegInvalid,
		SPConLinear_IdxInvalid, ObjJacDep_TypeInvalid, Engine_DLLNotFound, Engine_EntryNotFound, Engine_LoadFailed,
		Engine_ProbMismatch, Engine_NotSupported, Optimize_NoMultiThread, Optimize_ResultMissing, Optimize_AllDiffIdx,
		Optimize_AllDiffOne, Optimize_AllDiffBnd, Param_Missing, Param_Value, Collection_Index, Optimize_ConeIdx,
		Optimize_ConeOne, Function_NotDefined, Variable_NotDefined, Variable_ProbInUse, Function_ProbInUse,
		Function_NameExist, Function_NameInvalid, Variable_NameExist, Variable_NameInvalid, Case_NotSupported,
		Model_DistInvalid, Save_Invalid, Engine_Standard, Load_Invalid, Array_Bounds, Invalid_Value, Collection_Readonly,
		Feature_Readonly, Assignment_Error, DifferentObjectTypes, ObjectReinitialized, WrongArraySize, Unknown,
		MatrixInFastUpdateMode, Model_StatInvalid, WeightMatrix_Invalid, DistAltParamsInvalid, DistCompBoundsInvalid,
		Duplicate_Name, Not_Associated_Array, Not_Associated_Excel_Object_Model, Invalid_Excel_Range_Name,
		Input_NotDefined, PropOrFunction_NotImplemented, MatrixCellNotExist, Parameter_NameExist, Parameter_NameInvalid,
		Parameter_NotDefined, Duplicated_Indices, Invalid_Enumerator_Value, Invalid_Arguments, NameInvalid,
		Value_OutOfBounds, SQL_DB_Error, SQL_NULL_Database, SQL_InvalidType, Excel_InvalidWorkbook, FStat_ProbInUse,
		FStat_NameInvalid, FStat_NameExist, FStat_NotDefined, CorrMat_Invalid, CorrMat_Index_Invalid, CorrMat_Input_Data,
		Invalid_Input_Data, User_Stop_Request, Timeout_Request, Invalid_Column, Invalid_SQL_Statement, Param_ReadOnly,
		IterationStop_Request, INet_Server_Not_Defined, INet_Server_Not_Connect, INet_Server_UIDPWD_Invalid,
		INet_Server_ProbID_Invalid, INet_Server_Query_Full, INet_Server_Certificate_Invalid, INet_Server_Opt_OutOfLimits,
		INet_Server_Sim_OutOfLimits, INet_Server_Opt_NotAllowed, INet_Server_Sim_NotAllowed,
		INet_Server_DataMine_NotAllowed, INet_Server_VarLimits, INet_Server_FcnLimits, INet_Server_UssageExceedsLic
	}

	/// <summary>Order of array data.</summary>
	public enum Array_Order
	{
		ByRow = 1,
		ByCol = -1
	}

	/// <summary>A block of functions (constraints, objectives, uncertain functions) of a Problem.</summary>
	public sealed class Function
	{
		internal IntPtr m_pIntFunction;

		// Re-reads the value buffers after the native problem changed; a Function here holds none.
		internal void InitBuffers() { }
	}

	/// <summary>A block of variables (decision, uncertain, recourse) of a Problem.</summary>
	public sealed class Variable
	{
		internal IntPtr m_pIntVariable;

		internal void InitBuffers() { }
	}

	/// <summary>The solver that runs an engine on a Problem.</summary>
	public sealed class Solver { internal IntPtr m_pIntSolver; }

	/// <summary>The read-only twin of BoolBuffer (ScanParams keeps one for its defined-parameter flags).</summary>
	public sealed class BoolBufferRO { }

	// Types that SolverConstants.Classes names by typeof and no file defines.
	public sealed class DistributionEx { }
	public sealed class FunctionStatistic { internal IntPtr m_pIntFunctionStatistic; }
	public sealed class OptIIS { }
	public sealed class Statistics { }
}
