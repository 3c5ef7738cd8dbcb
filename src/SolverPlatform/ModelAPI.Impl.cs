/*
 * Gives the managed Model lazily built wrappers and counts over the native model m_pModel. Each
 * native child is fetched through Module1.Object_Child with a 64-bit key from Key, which packs an
 * accessor kind from 1 to 15 with function type, index and variable type. Matrices, dependency
 * matrices, distributions, variables and functions are wrapped once and kept in one Hashtable per
 * accessor, made on first use. The setters only overwrite that cache entry, so a later get returns
 * the object that was set. Counts are read from the native side on every call.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class Model
	{
		// Everything the model hands out is kept per (kind, function type, index, variable type): the matrix the
		// native model holds under that key, wrapped once.
		private static long Key(int kind, Function_Type FuncType, int Index, Variable_Type VarType)
		{
			// Kind sits from bit 48, FuncType from bit 40, Index as an unsigned 32-bit value in
			// bits 8 to 39, and VarType in bits 0 to 7. FuncType and VarType stay clear of their
			// neighbours only while below 256. Casting through uint stops a negative Index from
			// sign-extending into the higher fields. Example: kind 5, FuncType 2, Index 3, VarType
			// 1 gives 5·2^48 + 2·2^40 + 3·256 + 1 = 1409573906809601.
			return ((long)kind << 48) | ((long)FuncType << 40) | ((long)(uint)Index << 8) | (long)VarType;
		}

		/// <summary>
		/// ht is passed by ref so the table made here on first use lands in the caller's field. A
		/// key not yet cached gets a new DoubleMatrix over the model child under that key. A cached
		/// key, including one stored by a setter, is returned as it is.
		/// </summary>
		private unsafe DoubleMatrix GetMatrix(ref Hashtable ht, long key)
		{
			DoubleMatrix pRet = (DoubleMatrix)(ht ??= new Hashtable())[key];
			if (pRet == null)
			{
				ht[key] = pRet = new DoubleMatrix();
				pRet.m_pMatrix = (CDoubleMatrix*)Module1.Object_Child(m_pModel, key);
			}
			GC.KeepAlive(this);
			return pRet;
		}

		/// <summary>
		/// Same as GetMatrix for DependMatrix, whose pointer field is an IntPtr rather than a typed
		/// pointer.
		/// </summary>
		private unsafe DependMatrix GetDepend(ref Hashtable ht, long key)
		{
			DependMatrix pRet = (DependMatrix)(ht ??= new Hashtable())[key];
			if (pRet == null)
			{
				ht[key] = pRet = new DependMatrix();
				pRet.m_pMatrix = (IntPtr)Module1.Object_Child(m_pModel, key);
			}
			GC.KeepAlive(this);
			return pRet;
		}

		/// <summary>
		/// Not cached: each call fetches the child under key and asks Collection_Count for its
		/// size.
		/// </summary>
		private unsafe int GetCount(long key)
		{
			int nRet = Module1.Collection_Count(Module1.Object_Child(m_pModel, key));
			GC.KeepAlive(this);
			return nRet;
		}

		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pModel != null)
			{
				Module1.Object_Release(m_pModel);
				m_pModel = null;
			}
		}

		internal DoubleMatrix get__AllLinear(Function_Type FuncType, Variable_Type VarType)
		{
			return GetMatrix(ref m_pHAllLinear, Key(1, FuncType, 0, VarType));
		}

		/// <summary>
		/// Only the cache entry changes; the native model is not told, and the next get__AllLinear
		/// for the same types returns value itself.
		/// </summary>
		internal void set__AllLinear(Function_Type FuncType, Variable_Type VarType, DoubleMatrix value)
		{
			((m_pHAllLinear ??= new Hashtable()))[Key(1, FuncType, 0, VarType)] = value;
		}

		internal DependMatrix get__AllGradDepend(Function_Type FuncType, Variable_Type VarType)
		{
			return GetDepend(ref m_pHAllGradDepend, Key(2, FuncType, 0, VarType));
		}

		internal void set__AllGradDepend(Function_Type FuncType, Variable_Type VarType, DependMatrix value)
		{
			((m_pHAllGradDepend ??= new Hashtable()))[Key(2, FuncType, 0, VarType)] = value;
		}

		internal DoubleMatrix get__AllGradError(Function_Type FuncType, Variable_Type VarType)
		{
			return GetMatrix(ref m_pHAllGradError, Key(3, FuncType, 0, VarType));
		}

		internal DoubleMatrix get__AllGradValue(Function_Type FuncType, Variable_Type VarType)
		{
			return GetMatrix(ref m_pHAllGradValue, Key(4, FuncType, 0, VarType));
		}

		internal void set__AllGradValue(Function_Type FuncType, Variable_Type VarType, DoubleMatrix value)
		{
			((m_pHAllGradValue ??= new Hashtable()))[Key(4, FuncType, 0, VarType)] = value;
		}

		internal DoubleMatrix get__FcnQuadratic(Function_Type FuncType, int Index, Variable_Type VarType)
		{
			return GetMatrix(ref m_pHFcnQuadratic, Key(5, FuncType, Index, VarType));
		}

		internal void set__FcnQuadratic(Function_Type FuncType, int Index, Variable_Type VarType, DoubleMatrix value)
		{
			((m_pHFcnQuadratic ??= new Hashtable()))[Key(5, FuncType, Index, VarType)] = value;
		}

		internal DependMatrix get__FcnHessDepend(Function_Type FuncType, int Index, Variable_Type VarType)
		{
			return GetDepend(ref m_pHFcnHessDepend, Key(6, FuncType, Index, VarType));
		}

		internal void set__FcnHessDepend(Function_Type FuncType, int Index, Variable_Type VarType, DependMatrix value)
		{
			((m_pHFcnHessDepend ??= new Hashtable()))[Key(6, FuncType, Index, VarType)] = value;
		}

		internal DoubleMatrix get__FcnHessValue(Function_Type FuncType, int Index, Variable_Type VarType)
		{
			return GetMatrix(ref m_pHFcnHessValue, Key(7, FuncType, Index, VarType));
		}

		internal void set__FcnHessValue(Function_Type FuncType, int Index, Variable_Type VarType, DoubleMatrix value)
		{
			((m_pHFcnHessValue ??= new Hashtable()))[Key(7, FuncType, Index, VarType)] = value;
		}

		internal int get__NumVariables(Variable_Type VarType)
		{
			return GetCount(Key(8, Function_Type.All, 0, VarType));
		}

		/// <summary>
		/// The int overloads here and below cast straight to the enums, with no range check.
		/// </summary>
		internal int get__NumVariables(int VarType)
		{
			return get__NumVariables((Variable_Type)VarType);
		}

		internal int get__NumFunctions(Function_Type FuncType)
		{
			return GetCount(Key(9, FuncType, 0, Variable_Type.All));
		}

		internal int get__NumFunctions(int FuncType)
		{
			return get__NumFunctions((Function_Type)FuncType);
		}

		internal int get__NumAllGrad(Function_Type FuncType, Variable_Type VarType)
		{
			return GetCount(Key(10, FuncType, 0, VarType));
		}

		internal int get__NumAllGrad(Function_Type FuncType)
		{
			// Leaving out VarType means Variable_Type.All.
			return get__NumAllGrad(FuncType, Variable_Type.All);
		}

		internal int get__NumAllGrad(int FuncType, int VarType)
		{
			return get__NumAllGrad((Function_Type)FuncType, (Variable_Type)VarType);
		}

		internal int get__NumAllGrad(int FuncType)
		{
			return get__NumAllGrad((Function_Type)FuncType, Variable_Type.All);
		}

		internal int get__NumFcnHess(Function_Type FuncType, int Index, Variable_Type VarType)
		{
			return GetCount(Key(11, FuncType, Index, VarType));
		}

		internal int get__NumFcnHess(Function_Type FuncType, int Index)
		{
			return get__NumFcnHess(FuncType, Index, Variable_Type.All);
		}

		internal int get__NumFcnHess(int FuncType, int Index, int VarType)
		{
			return get__NumFcnHess((Function_Type)FuncType, Index, (Variable_Type)VarType);
		}

		internal int get__NumFcnHess(int FuncType, int Index)
		{
			return get__NumFcnHess((Function_Type)FuncType, Index, Variable_Type.All);
		}

		/// <summary>
		/// Distributions are cached by the plain Index, not by Key; Key (kind 12) only picks the
		/// native child.
		/// </summary>
		internal unsafe Distribution get__VarDistribution(int Index)
		{
			Distribution pRet = (Distribution)(m_pVarDistribution ??= new Hashtable())[Index];
			if (pRet == null)
			{
				m_pVarDistribution[Index] = pRet = new Distribution();
				pRet.m_pIntDistribution = (IntPtr)Module1.Object_Child(m_pModel, Key(12, Function_Type.All, Index, Variable_Type.All));
			}
			GC.KeepAlive(this);
			return pRet;
		}

		/// <summary>
		/// As with the matrix setters, only the cached wrapper for Index is replaced.
		/// </summary>
		internal void set__VarDistribution(int Index, Distribution value)
		{
			(m_pVarDistribution ??= new Hashtable())[Index] = value;
		}

		internal unsafe Distribution get__FcnDistribution(int Index)
		{
			Distribution pRet = (Distribution)(m_pFcnDistribution ??= new Hashtable())[Index];
			if (pRet == null)
			{
				m_pFcnDistribution[Index] = pRet = new Distribution();
				pRet.m_pIntDistribution = (IntPtr)Module1.Object_Child(m_pModel, Key(13, Function_Type.All, Index, Variable_Type.All));
			}
			GC.KeepAlive(this);
			return pRet;
		}

		// Variables and functions by index or by name: one wrapper each, kept in the index/name tables; one by index
		// wraps the native model's child under its key (the SDK here has no lookup by name).
		internal unsafe Variable get__IndexVariable(int Index)
		{
			Variable pRet = (Variable)(m_pIndexNameVariable ??= new Hashtable())[Index];
			if (pRet == null)
			{
				m_pIndexNameVariable[Index] = pRet = new Variable();
				pRet.m_pIntVariable = (IntPtr)Module1.Object_Child(m_pModel, Key(14, Function_Type.All, Index, Variable_Type.All));
			}
			GC.KeepAlive(this);
			return pRet;
		}

		/// <summary>
		/// A name not yet cached gets a new Variable with no native pointer, so m_pIntVariable
		/// stays zero. Names and indexes share m_pIndexNameVariable, but a string key never equals
		/// a boxed int key, so name "0" and index 0 are separate entries.
		/// </summary>
		internal Variable get__NameVariable(string Name)
		{
			Variable pRet = (Variable)(m_pIndexNameVariable ??= new Hashtable())[Name];
			if (pRet == null)
				m_pIndexNameVariable[Name] = pRet = new Variable();
			return pRet;
		}

		internal unsafe Function get__IndexFunction(int Index)
		{
			Function pRet = (Function)(m_pIndexNameFunction ??= new Hashtable())[Index];
			if (pRet == null)
			{
				m_pIndexNameFunction[Index] = pRet = new Function();
				pRet.m_pIntFunction = (IntPtr)Module1.Object_Child(m_pModel, Key(15, Function_Type.All, Index, Variable_Type.All));
			}
			GC.KeepAlive(this);
			return pRet;
		}

		/// <summary>
		/// Same as get__NameVariable, for functions in m_pIndexNameFunction.
		/// </summary>
		internal Function get__NameFunction(string Name)
		{
			Function pRet = (Function)(m_pIndexNameFunction ??= new Hashtable())[Name];
			if (pRet == null)
				m_pIndexNameFunction[Name] = pRet = new Function();
			return pRet;
		}
	}
}
