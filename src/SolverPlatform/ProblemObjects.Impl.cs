/*
 * Thin managed wrappers over native SDK objects such as correlation matrices, distributions,
 * diagnostics exceptions, plots and name lists. The collection indexers share one pattern.
 * Module1.Collection_Item turns an index into a native item pointer, and a null pointer becomes
 * SolverException(Collection_Index). A Hashtable keyed by that pointer, created on the first
 * lookup, then hands back one wrapper per item. Owned pointers go to Module1.Object_Release once
 * and the field is nulled, and the Destruct methods do this only when disposing is true. Name
 * lists read their strings through the owning object's native pointer, viewed as a string buffer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class CorrelationMatrix
	{
		internal unsafe void InternalDispose()
		{
			if (m_pCorrMatrix != null)
			{
				Module1.Object_Release(m_pCorrMatrix);
				m_pCorrMatrix = null;
			}
		}

		/// <summary>
		/// Only stores the pointer, with no call into the native side; InternalDispose later passes
		/// it to Module1.Object_Release.
		/// </summary>
		internal unsafe void Attach(void* p)
		{
			m_pCorrMatrix = (CCorrelationMatrix*)p;
		}
	}

	public sealed partial class CorrelationMatrixCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pCorrelationCollection != null)
			{
				Module1.Object_Release(m_pCorrelationCollection);
				m_pCorrelationCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pCorrelationCollection);
				// KeepAlive keeps this wrapper reachable until the native count has returned, so
				// it cannot be collected while m_pCorrelationCollection is still in use.
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe CorrelationMatrix this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pCorrelationCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// If the native collection gives the same pointer for index 2 on two calls, both
				// calls return the same CorrelationMatrix object, because the second finds it in
				// the table.
				CorrelationMatrix pObj = (CorrelationMatrix)(m_phCorrelations ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phCorrelations[(IntPtr)p] = pObj = new CorrelationMatrix();
					pObj.Attach(p);
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}

	public sealed partial class DecisionsPlot
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pDecisionsPlot != null)
			{
				Module1.Object_Release(m_pDecisionsPlot);
				m_pDecisionsPlot = null;
			}
		}
	}

	public sealed partial class DiagnosticsException
	{
		internal unsafe void Attach(void* p)
		{
			m_pDiagnosticsException = (CDiagnosticsException*)p;
		}

		internal unsafe void ReleaseDiagnosticsException()
		{
			if (m_pDiagnosticsException != null)
			{
				Module1.Object_Release(m_pDiagnosticsException);
				m_pDiagnosticsException = null;
			}
		}
	}

	public sealed partial class DistributionCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pDistributionCollection != null)
			{
				Module1.Object_Release(m_pDistributionCollection);
				m_pDistributionCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pDistributionCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe Distribution this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pDistributionCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				Distribution pObj = (Distribution)(m_phDistributions ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phDistributions[(IntPtr)p] = pObj = new Distribution();
					// Distribution keeps the item pointer as an IntPtr in m_pIntDistribution
					// rather than through an Attach method.
					pObj.m_pIntDistribution = (IntPtr)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}

	public sealed partial class DistributionProperty
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pDistProperty != null)
			{
				Module1.Object_Release(m_pDistProperty);
				m_pDistProperty = null;
			}
		}
	}

	public sealed partial class Environment
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pEnvironment != null)
			{
				Module1.Object_Release(m_pEnvironment);
				m_pEnvironment = null;
			}
		}
	}

	public sealed partial class DiagnosticsExceptionCollection
	{
		public unsafe DiagnosticsException this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				DiagnosticsException pObj = (DiagnosticsException)(m_phDiagExceptions ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phDiagExceptions[(IntPtr)p] = pObj = new DiagnosticsException();
					pObj.Attach(p);
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}

		internal unsafe CDiagnosticsExceptionCollection* InternalObject()
		{
			return m_pCollection;
		}

		internal unsafe void ReleaseDiagnosticsExceptions()
		{
			if (m_pCollection != null)
			{
				Module1.Object_Release(m_pCollection);
				m_pCollection = null;
			}
			// The wrapper cache is emptied as well, so a later lookup does not return
			// DiagnosticsException objects tied to the released collection.
			m_phDiagExceptions.Clear();
		}
	}

	public sealed partial class DecisionsPlotNames
	{
		public unsafe int GetCount()
		{
			// The count comes from the owning DecisionsPlot's native pointer, cast to the
			// string-buffer interface.
			int count = Module1.StringBuffer_GetCount((IInterfaceStringBuffer*)m_pDecisionsPlot.m_pDecisionsPlot);
			GC.KeepAlive(this);
			return count;
		}

		public unsafe string this[int Index]
		{
			get
			{
				// The range check runs before any native read. With 3 names, indexes 0 to 2 pass,
				// while 3 or -1 throw Collection_Index.
				if (Index < 0 || Index >= GetCount())
					throw new SolverException(APIerr.Collection_Index);
				// new string(char*) copies UTF-16 characters up to the first null character into a
				// managed string, so the result does not depend on the native buffer afterwards.
				string name = new string(Module1.StringBuffer_GetAt((IInterfaceStringBuffer*)m_pDecisionsPlot.m_pDecisionsPlot, Index));
				GC.KeepAlive(this);
				return name;
			}
		}
	}

	public sealed partial class EngineParamExComboValues
	{
		public unsafe int Count
		{
			get { return Module1.Collection_Count((void*)m_pParam.m_pEngineParam); }
		}
	}

	public sealed partial class EngineParamExReadableNames
	{
		public unsafe int Count
		{
			get { return Module1.StringBuffer_GetCount((IInterfaceStringBuffer*)m_pParam.m_pEngineParam); }
		}

		public unsafe string this[int Index]
		{
			get
			{
				// Count is itself a native call, so each index access makes two native calls: one
				// for the bounds check and one for the read.
				if (Index < 0 || Index >= Count)
					throw new SolverException(APIerr.Collection_Index);
				return new string(Module1.StringBuffer_GetAt((IInterfaceStringBuffer*)m_pParam.m_pEngineParam, Index));
			}
		}
	}
}
