/*
 * Wrappers for native Excel workbooks, worksheet collections, JSON frames, JSON report workbooks
 * and SQL databases. Each releases its native pointer once on dispose; the workbook also opens and
 * saves files, creating its native object on the first Open, and the worksheet collection hands
 * out one cached ExcelWorksheet per native item pointer.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.Data
{
	public sealed partial class ExcelWorkbook
	{
		internal unsafe void InternalDispose()
		{
			if (m_pWkb != null)
			{
				Module1.Object_Release(m_pWkb);
				m_pWkb = null;
			}
		}

		public unsafe void Open(string FileName, File_Format nFileFormat)
		{
			// Created lazily, so a second Open reuses the same native workbook.
			if (m_pWkb == null)
				m_pWkb = (CExcelWorkbook*)Module1.Object_Create();
			fixed (char* pFile = FileName)
			{
				// No load parameters are passed; any non-zero status becomes an
				// Excel_InvalidWorkbook error.
				if (Module1.Document_Open(m_pWkb, pFile, null, (int)nFileFormat) != 0)
					throw new SolverException(APIerr.Excel_InvalidWorkbook);
			}
			GC.KeepAlive(this);
		}

		public unsafe void Save(string FileName, File_Format nFileFormat)
		{
			// Save does not create the native workbook, so Open must have run first.
			fixed (char* pFile = FileName)
			{
				if (Module1.Document_Save(m_pWkb, pFile, (int)nFileFormat) != 0)
					throw new SolverException(APIerr.Save_Invalid);
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Static: checks a file by name without opening a workbook; a non-zero native result means
		/// true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool HasCustomDataBlobs(string fileName, File_Format nFileFormat)
		{
			fixed (char* pFile = fileName)
			{
				return Module1.Document_HasCustomData(pFile, (int)nFileFormat) != 0;
			}
		}
	}

	public sealed partial class ExcelWorksheetCollection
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

		public unsafe ExcelWorksheet this[int Index]
		{
			get
			{
				void* p = Module1.Collection_Item(m_pCollection, Index);
				if (p == null)
					throw new SolverException(APIerr.Collection_Index);
				// Keyed by native pointer, so one native worksheet maps to one ExcelWorksheet
				// object.
				ExcelWorksheet pObj = (ExcelWorksheet)(m_phWorksheets ??= new Hashtable())[(IntPtr)p];
				if (pObj == null)
				{
					m_phWorksheets[(IntPtr)p] = pObj = new ExcelWorksheet();
					pObj.m_pWks = (CExcelWorksheet*)p;
				}
				GC.KeepAlive(this);
				return pObj;
			}
		}
	}

	public sealed partial class JSONDataFrame
	{
		internal unsafe void InternalDispose()
		{
			if (m_pdf != null)
			{
				Module1.Object_Release(m_pdf);
				m_pdf = null;
			}
		}
	}

	public sealed partial class JSONReportWorkbook
	{
		internal unsafe void InternalDispose()
		{
			if (m_pwb != null)
			{
				Module1.Object_Release(m_pwb);
				m_pwb = null;
			}
		}
	}

	public sealed partial class SQLDatabase
	{
		internal unsafe void InternalDispose()
		{
			if (m_psqldb != null)
			{
				Module1.Object_Release(m_psqldb);
				m_psqldb = null;
			}
		}
	}
}
