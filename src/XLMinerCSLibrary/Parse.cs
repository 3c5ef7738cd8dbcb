/*
 * Builds native container objects (Vector, IntVector, StringVector, DataFrameVector, Matrix,
 * DataFrame) from text through static calls into XLMinerNative. Each string overload passes its
 * argument through Util.convert and defers to the WString overload. That overload does the native
 * parse, checks for a pending native exception and wraps the result. Every returned object is
 * created with ownership set to true, so the caller receives its own native object and is
 * responsible for disposing it.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner
{
    /// <summary>
    /// Only the static parse methods are meant for use; the instance members follow the same handle
    /// pattern as Metrics.
    /// </summary>
    public class Parse : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal Parse(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(Parse obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        ~Parse()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero) {
                // As in Metrics, owned instances throw instead of being freed, after clearing the
                // flag so a retry only zeroes the handle.
                if (swigCMemOwn) {
                swigCMemOwn = false;
                throw new MethodAccessException("C++ destructor does not have public access");
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Convenience overloads; behaviour on null or malformed text is whatever the WString
        /// overload and the native parser produce.
        /// </summary>
        public static Vector toVector(string value)
        {
            return toVector(Util.convert(value));
        }
        public static IntVector toIntVector(string value)
        {
            return toIntVector(Util.convert(value));
        }
        public static StringVector toStringVector(string value)
        {
            return toStringVector(Util.convert(value));
        }
        public static DataFrameVector toDataFrameVector(string value)
        {
            return toDataFrameVector(Util.convert(value));
        }
        public static Matrix toMatrix(string value)
        {
            return toMatrix(Util.convert(value));
        }
        public static DataFrame toDataFrame(string value)
        {
            return toDataFrame(Util.convert(value));
        }

        public static Vector toVector(WString value) {
    // The wrapper is built before the pending-exception check, so when parsing fails it is dropped
    // unreferenced and only the exception reaches the caller.
    Vector ret = new Vector(XLMinerNative.XLMiner_Parse_toVector(WString.getCPtr(value)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IntVector toIntVector(WString value) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Parse_toIntVector(WString.getCPtr(value)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StringVector toStringVector(WString value) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Parse_toStringVector(WString.getCPtr(value)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrameVector toDataFrameVector(WString value) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Parse_toDataFrameVector(WString.getCPtr(value)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix toMatrix(WString value) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Parse_toMatrix(WString.getCPtr(value)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DataFrame toDataFrame(WString value) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Parse_toDataFrame(WString.getCPtr(value)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  }

}
