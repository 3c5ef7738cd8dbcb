/*
 * Loads and saves a native calculator document: Open creates the native object on first use, pins
 * the strings for the native call and turns a non-zero status into a SolverException, while Save
 * reuses the object Open created and does not create one.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.DAG
{
	public sealed partial class JSONCalculator
	{
		internal unsafe void InternalDispose()
		{
			if (m_pjc != null)
			{
				Module1.Object_Release(m_pjc);
				m_pjc = null;
			}
		}

		public unsafe void Open(string fileName, File_Format nFileFormat)
		{
			Open(fileName, null, nFileFormat);
		}

		public unsafe void Open(string fileName, string strLoadParams, File_Format nFileFormat)
		{
			if (m_pjc == null)
				m_pjc = (CJSONCalculator*)Module1.Object_Create();
			// fixed pins each string during the call; a null strLoadParams, as the two-argument
			// Open passes, yields a null pointer.
			fixed (char* pFile = fileName)
			fixed (char* pParams = strLoadParams)
			{
				if (Module1.Document_Open(m_pjc, pFile, pParams, (int)nFileFormat) != 0)
					throw new SolverException(APIerr.Load_Invalid);
			}
			GC.KeepAlive(this);
		}

		public unsafe void Save(string strFileName, File_Format nFileFormat)
		{
			fixed (char* pFile = strFileName)
			{
				if (Module1.Document_Save(m_pjc, pFile, (int)nFileFormat) != 0)
					throw new SolverException(APIerr.Save_Invalid);
			}
			GC.KeepAlive(this);
		}
	}
}
