/*
 * CustomLic wraps one native object held by pointer, and CustomLicCollection exposes the native
 * collection by count and index, creating one CustomLic per native item and attaching its pointer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.Licman
{
	public sealed partial class CustomLic
	{
		/// <summary>
		/// This releases the object whenever a pointer is held, with no disposing check, and nulls
		/// the pointer so a second call does nothing.
		/// </summary>
		internal unsafe void InternalDispose()
		{
			if (m_pCustomLic != null)
			{
				Module1.Object_Release(m_pCustomLic);
				m_pCustomLic = null;
			}
		}

		internal unsafe void Attach(void* p)
		{
			m_pCustomLic = (CCustomLic*)p;
		}
	}

	public sealed partial class CustomLicCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pCustomLicCollection != null)
			{
				Module1.Object_Release(m_pCustomLicCollection);
				m_pCustomLicCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pCustomLicCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe CustomLic this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pCustomLicCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// m_phLics maps native addresses to wrappers, so indexing the same item again
				// returns the same CustomLic.
				CustomLic pObj = (CustomLic)(m_phLics ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phLics[(IntPtr)p] = pObj = new CustomLic();
					pObj.Attach(p);
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
