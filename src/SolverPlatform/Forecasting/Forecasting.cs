/*
 * Wraps a native forecast object and reads its type, result size, result values and return code
 * through NativeMethods. The formula constructor runs Execute immediately, while the parameterless
 * one leaves both fields null. Each getter passes InternalObject() to the native layer and then
 * calls GC.KeepAlive, so the wrapper stays reachable until the native call has returned.
 */
using global::System;
using global::System.Diagnostics;
using global::System.IO;
using global::System.Security;
using global::System.Runtime.InteropServices;

namespace SolverPlatform.Forecasting
{
    public sealed partial class PsiForecast : IDisposable
    {
        private unsafe CPsiForecast* m_pForecast;
        private DoubleBufferRO m_pResult;

        /// <summary>
        /// Both fields are nulled before Execute runs, so Execute starts with no forecast pointer
        /// and no cached result buffer.
        /// </summary>
        public unsafe PsiForecast(string strFormula)
        {
            this.m_pResult = null;
            this.m_pForecast = null;
            this.Execute(strFormula);
        }

        public unsafe PsiForecast()
        {
            this.m_pResult = null;
            this.m_pForecast = null;
        }

        public unsafe Forecast_Type ForecastType
        {
            get
            {
                // The native numeric code is cast straight to Forecast_Type with no range check.
                global::SolverPlatform.Forecasting.Forecast_Type forecast_Type = (global::SolverPlatform.Forecasting.Forecast_Type)NativeMethods.GetForecastType(this.InternalObject());
                global::System.GC.KeepAlive(this);
                return forecast_Type;
            }
        }

        public unsafe int ResultSize
        {
            get
            {
                int result = NativeMethods.GetForecastResultSize(this.InternalObject());
                global::System.GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Returns one reused DoubleBufferRO that is repointed at the native result and its size on
        /// every get. A reference kept from an earlier get therefore reflects the latest pointer
        /// and count.
        /// </summary>
        public unsafe DoubleBufferRO Result
        {
            get
            {
                if (this.m_pResult == null)
                {
                    this.m_pResult = new DoubleBufferRO();
                }
                this.m_pResult.m_pBuffer = NativeMethods.GetForecastResult(this.InternalObject());
                this.m_pResult.m_nCount = NativeMethods.GetForecastResultSize(this.InternalObject());
                global::System.GC.KeepAlive(this);
                return this.m_pResult;
            }
        }

        public unsafe int ReturnCode
        {
            get
            {
                int result = NativeMethods.GetForecastReturnCode(this.InternalObject());
                global::System.GC.KeepAlive(this);
                return result;
            }
        }

        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // Native release goes through ReleaseForecast, and only when disposing is true.
                this.ReleaseForecast();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            global::System.GC.SuppressFinalize(this);
            global::System.GC.KeepAlive(this);
        }
    }
}
