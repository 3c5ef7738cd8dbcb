/*
 * Runs a forecast formula natively and keeps the result: Execute first releases any earlier
 * forecast, then stores the new pointer, which InternalObject returns to callers.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform.Forecasting
{
	public sealed partial class PsiForecast
	{
		public unsafe void Execute(string strFormula)
		{
			ReleaseForecast();
			// fixed pins the string so its characters stay in place while the native call reads
			// them.
			fixed (char* pFormula = strFormula)
			{
				m_pForecast = NativeMethods.ExecuteForecast(pFormula);
			}
			GC.KeepAlive(this);
		}

		internal unsafe CPsiForecast* InternalObject()
		{
			return m_pForecast;
		}

		internal unsafe void ReleaseForecast()
		{
			if (m_pForecast != null)
			{
				NativeMethods.ReleaseForecast(m_pForecast);
				m_pForecast = null;
			}
		}
	}
}
