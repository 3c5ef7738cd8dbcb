/*
 * InternalObject returns the native data frame pointer exactly as stored.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.Data
{
	public sealed partial class DBDataFrame
	{
		internal unsafe CDBDataFrame* InternalObject()
		{
			return m_pdf;
		}
	}
}
