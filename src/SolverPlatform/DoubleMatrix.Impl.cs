/*
 * Wraps a native matrix of doubles: the constructor runs PrimaryInit, Destruct releases the
 * pointer when disposing, and four internal getters read entries by index.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
	public sealed partial class DoubleMatrix
	{
		public DoubleMatrix()
		{
			PrimaryInit();
		}

		internal unsafe void Destruct([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing && m_pMatrix != null)
			{
				Module1.Object_Release(m_pMatrix);
				m_pMatrix = null;
			}
		}

		/// <summary>
		/// Each getter passes Index straight to Module1 with no range check of its own.
		/// </summary>
		internal unsafe int get__MajorStart(int Index)
		{
			return Module1.Matrix_Get_MajorStart(m_pMatrix, Index);
		}

		internal unsafe int get__MajorLength(int Index)
		{
			return Module1.Matrix_Get_MajorLength(m_pMatrix, Index);
		}

		internal unsafe int get__MinorIndex(int Index)
		{
			return Module1.Matrix_Get_MinorIndex(m_pMatrix, Index);
		}

		internal unsafe double get__Element(int Index)
		{
			return Module1.Matrix_Get_Element(m_pMatrix, Index);
		}
	}
}
