/*
 * Pairs a packet wrapper that releases its native pointer with a collection wrapper that counts
 * and indexes native packets. The collection releases its own pointer only when disposing is true,
 * and hands out one cached packet wrapper per native item pointer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG
{
	public sealed partial class DAGStochasticInfoPacket
	{
		internal unsafe void InternalDispose()
		{
			if (m_pSIP != null)
			{
				Module1.Object_Release(m_pSIP);
				m_pSIP = null;
			}
		}
	}

	public sealed partial class DAGStochasticInfoPacketCollection
	{
		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pCollection != null)
			{
				Module1.Object_Release(m_pCollection);
				m_pCollection = null;
			}
		}

		public unsafe int Count
		{
			get
			{
				int count = Module1.Collection_Count(m_pCollection);
				GC.KeepAlive(this);
				return count;
			}
		}

		public unsafe DAGStochasticInfoPacket this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// Same pointer, same wrapper: the table maps each native item to the first packet
				// object made for it.
				DAGStochasticInfoPacket pObj = (DAGStochasticInfoPacket)(m_phPackets ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phPackets[(IntPtr)p] = pObj = new DAGStochasticInfoPacket();
					pObj.m_pSIP = (CDAGStochasticInfoPacket*)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}
}
