/*
 * Gives managed wrappers over native solver objects that are held as raw pointers. Each Destruct
 * or InternalDispose releases the native reference through Module1.Object_Release and then zeroes
 * the pointer, so a repeat call does nothing. The collection classes read Count and items through
 * Module1.Collection_Count and Collection_Item. Their indexers cache one wrapper per native item
 * pointer in a Hashtable made on first use, so the same item always comes back as the same managed
 * object. GC.KeepAlive(this) after each native call keeps the wrapper reachable while its raw
 * pointer is in use.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG
{
	public sealed partial class DAGObservation
	{
		/// <summary>
		/// Releases whenever the pointer is set, with no disposing flag, unlike the Destruct
		/// methods below.
		/// </summary>
		internal unsafe void InternalDispose()
		{
			if (m_pOb != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pOb);
				m_pOb = IntPtr.Zero;
			}
		}
	}

	public sealed partial class DAGObservationCollection
	{
		/// <summary>
		/// Releases only when disposing is true; a call with false leaves the pointer and its
		/// reference as they are. This pattern repeats for every Destruct in the file.
		/// </summary>
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pCollection != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pCollection);
				m_pCollection = IntPtr.Zero;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count((void*)m_pCollection);
				// Keeps this object from being collected until Collection_Count has returned,
				// since the native call only sees the raw pointer.
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe DAGObservation this[int Index]
		{
			get
			{
				// Collection_Item gives null for an index it cannot serve, which becomes
				// SolverException(Collection_Index); the native side decides the bounds.
				void* p = Module1.Collection_Item((void*)m_pCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// Wrappers are cached by native item pointer, not by index; a missing key reads as
				// null. The first access to an item builds and stores its wrapper, and later
				// accesses under any index that yields the same pointer return that object.
				DAGObservation pObj = (DAGObservation)(m_phItems ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phItems[(IntPtr)p] = pObj = new DAGObservation();
					pObj.m_pOb = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}

	public sealed partial class DAGObservationValueCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pCollection != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pCollection);
				m_pCollection = IntPtr.Zero;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count((void*)m_pCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe DAGObservationValue this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item((void*)m_pCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// Same pointer-keyed cache as the observation collection; the pointer goes into
				// m_pIntDAGObservationValue.
				DAGObservationValue pObj = (DAGObservationValue)(m_phItems ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phItems[(IntPtr)p] = pObj = new DAGObservationValue();
					pObj.m_pIntDAGObservationValue = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}

namespace SolverPlatform
{
	public partial class Distribution
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pIntDistribution != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pIntDistribution);
				m_pIntDistribution = IntPtr.Zero;
			}
		}
	}

	public sealed partial class EngineLimit
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pEngineLimit != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pEngineLimit);
				m_pEngineLimit = IntPtr.Zero;
			}
		}
	}

	public partial class EngineParam
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pEngineParam != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pEngineParam);
				m_pEngineParam = IntPtr.Zero;
			}
		}
	}

	public sealed partial class EngineParamCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pEngineParamCollection != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pEngineParamCollection);
				m_pEngineParamCollection = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Same Count and indexer pattern over m_pEngineParamCollection, with its own cache
		/// m_phParams.
		/// </summary>
		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count((void*)m_pEngineParamCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe EngineParam this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item((void*)m_pEngineParamCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				EngineParam pObj = (EngineParam)(m_phParams ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phParams[(IntPtr)p] = pObj = new EngineParam();
					pObj.m_pEngineParam = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}

	public sealed partial class EngineStat
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pEngineStat != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pEngineStat);
				m_pEngineStat = IntPtr.Zero;
			}
		}

		/// <summary>
		/// EngineStat is itself the collection: Count and the indexer read m_pEngineStat and hand
		/// out EngineStatistic wrappers cached in m_phStats.
		/// </summary>
		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count((void*)m_pEngineStat);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe EngineStatistic this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item((void*)m_pEngineStat, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				EngineStatistic pObj = (EngineStatistic)(m_phStats ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phStats[(IntPtr)p] = pObj = new EngineStatistic();
					pObj.m_pES = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}

	public sealed partial class EngineStatistic
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pES != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pES);
				m_pES = IntPtr.Zero;
			}
		}
	}

	public sealed partial class FunctionStatisticCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pFunctionStatisticCollection != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pFunctionStatisticCollection);
				m_pFunctionStatisticCollection = IntPtr.Zero;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count((void*)m_pFunctionStatisticCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe FunctionStatistic this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item((void*)m_pFunctionStatisticCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				FunctionStatistic pObj = (FunctionStatistic)(m_phStatistics ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phStatistics[(IntPtr)p] = pObj = new FunctionStatistic();
					pObj.m_pIntFunctionStatistic = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}

	public sealed partial class ModelParam
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pModelParam != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pModelParam);
				m_pModelParam = IntPtr.Zero;
			}
		}
	}

	public sealed partial class ModelParamCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pModelParamCollection != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pModelParamCollection);
				m_pModelParamCollection = IntPtr.Zero;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count((void*)m_pModelParamCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe ModelParam this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item((void*)m_pModelParamCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				ModelParam pObj = (ModelParam)(m_phParams ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phParams[(IntPtr)p] = pObj = new ModelParam();
					pObj.m_pModelParam = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}

	public sealed partial class Engine
	{
		/// <summary>
		/// Stores the pointer as given; InternalDispose later releases whatever pointer is held at
		/// that time.
		/// </summary>
		internal unsafe void Attach(void* p)
		{
			m_pEngine = (IntPtr)p;
		}

		internal unsafe void InternalDispose()
		{
			if (m_pEngine != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pEngine);
				m_pEngine = IntPtr.Zero;
			}
		}

		public Engine()
		{
			PrimaryInit();
		}

		/// <summary>
		/// Builds a new EngineLimit on every call, with no cache. The native child is picked by the
		/// integer value of the Problem_Type, and each wrapper's own Destruct releases its pointer.
		/// </summary>
		internal unsafe EngineLimit get__Limit(Problem_Type Index)
		{
			EngineLimit pRet = new EngineLimit();
			pRet.m_pEngineLimit = (IntPtr)Module1.Object_Child((void*)m_pEngine, (int)Index);
			GC.KeepAlive(this);
			return pRet;
		}
	}

	public sealed partial class DependMatrix
	{
		public DependMatrix()
		{
			PrimaryInit();
		}

		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pMatrix != IntPtr.Zero)
			{
				Module1.Object_Release((void*)m_pMatrix);
				m_pMatrix = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Each of these four accessors forwards Index to the matching Module1 matrix call on
		/// m_pMatrix; get__Element converts the native value through int to Depend_Type.
		/// </summary>
		internal unsafe int get__MajorStart(int Index)
		{
			return Module1.Matrix_Get_MajorStart((void*)m_pMatrix, Index);
		}

		internal unsafe int get__MajorLength(int Index)
		{
			return Module1.Matrix_Get_MajorLength((void*)m_pMatrix, Index);
		}

		internal unsafe int get__MinorIndex(int Index)
		{
			return Module1.Matrix_Get_MinorIndex((void*)m_pMatrix, Index);
		}

		internal unsafe Depend_Type get__Element(int Index)
		{
			return (Depend_Type)(int)Module1.Matrix_Get_Element((void*)m_pMatrix, Index);
		}
	}
}
