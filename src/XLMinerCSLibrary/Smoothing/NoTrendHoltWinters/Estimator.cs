/*
 * Wraps a native NoTrendHoltWinters estimator. .NET code sets its level and seasonality
 * parameters, its period, its optimize flag and its name, then calls fit on a column or on a whole
 * DataFrame to get a Model that the caller owns. There is no trend parameter here. Each member
 * hands the stored handle to an XLMinerNative function and, right after that function returns,
 * throws any exception the native layer left pending. Dispose or the finalizer releases native
 * memory only for wrappers built with ownership: true for the public constructors, false for
 * wrappers returned by the set methods.
 */
namespace XLMiner.Smoothing.NoTrendHoltWinters {
    public class Estimator : System.IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper, so the wrapper stays alive during native calls.
        /// Dispose zeroes it.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When set, Dispose must delete the native object. It goes back to false before the
        /// delete, so the delete cannot repeat.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Ownership comes from the caller: true from the public constructors, false from the set
        /// methods.
        /// </summary>
        internal Estimator(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle, so native code receives a zero pointer rather than a managed
        /// exception being raised here.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(Estimator obj) {
            return ((obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr);
        }

        /// <summary>
        /// Reached only if Dispose was skipped, because Dispose suppresses finalization.
        /// </summary>
        ~Estimator() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Serialized with a lock on this object. Example: Dispose on an owning wrapper deletes
        /// once and zeroes the handle, so a later Dispose finds zero and returns. Any method called
        /// afterwards passes a zero handle to native code.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_Smoothing_NoTrendHoltWinters_Estimator(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Reading copies text from a non-owning WString. Writing ignores the wrapper that setName
        /// returns, and dropping that wrapper frees nothing.
        /// </summary>
        public string Name {
            set {
                setName(Util.convert(value));
            }
            get {
                return getName().data();
            }
        }
        /// <summary>
        /// These properties forward to the get and set methods and ignore the setter's return
        /// value.
        /// </summary>
        public double LevelParam {
            set {
                setLevelParam(value);
            }
            get {
                return getLevelParam();
            }
        }
        public double SeasonalityParam {
            set {
                setSeasonalityParam(value);
            }
            get {
                return getSeasonalityParam();
            }
        }
        public int Period {
            set {
                setPeriod(value);
            }
            get {
                return getPeriod();
            }
        }
        public bool Optimize {
            set {
                setOptimize(value);
            }
            get {
                return getOptimize();
            }
        }
        /// <summary>
        /// Copies the text of the owned WString from the private toString into a managed string.
        /// </summary>
        public override string ToString() {
            return toString().data();
        }

        /// <summary>
        /// The native constructor runs first. A pending exception is thrown only after the wrapper
        /// has taken the pointer with ownership.
        /// </summary>
        public Estimator() : this(XLMinerNative.new_XLMiner_Smoothing_NoTrendHoltWinters_Estimator__SWIG_0(), true) {
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Makes a native copy owned by this wrapper. Passing null sends a zero pointer.
        /// </summary>
        public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Smoothing_NoTrendHoltWinters_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Without an argument, only the estimator is checked; the next overload also passes
        /// inputColumn. ret is returned only if no native exception is pending.
        /// </summary>
        public bool isValid() {
            bool ret = XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_isValid__SWIG_1(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool isValid(DataFrameColumn inputColumn) {
            bool ret = XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_isValid__SWIG_2(swigCPtr, DataFrameColumn.getCPtr(inputColumn));
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Acts on the existing native object; no wrapper is created.
        /// </summary>
        public void reset() {
            XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_reset(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        public void fromLorrolorString(WString lorrolorString) {
            XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned WString owns its buffer. The string given to fromLorrolorString stays with
        /// its caller.
        /// </summary>
        public WString toLorrolor() {
            WString ret = new WString(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_toLorrolor(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public DataFrame toDataFrame() {
            DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_toDataFrame(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns a Model the caller owns. The DataFrame overload near the end calls a different
        /// native function.
        /// </summary>
        public Model fit(DataFrameColumn inputColumn) {
            Model ret = new Model(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_fit__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Created with ownership false, so disposing the WString leaves the native name in place.
        /// </summary>
        public WString getName() {
            WString ret = new WString(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_getName(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Every set method returns a non-owning Estimator around whatever pointer native code
        /// gives back. Example: after w = est.setLevelParam(0.3), w.Dispose() zeroes only w's
        /// handle, and est remains usable.
        /// </summary>
        public Estimator setName(WString name) {
            Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Values come back from native code with no managed-side checks.
        /// </summary>
        public double getLevelParam() {
            double ret = XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_getLevelParam(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Estimator setLevelParam(double value) {
            Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_setLevelParam(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public double getSeasonalityParam() {
            double ret = XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_getSeasonalityParam(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Estimator setSeasonalityParam(double value) {
            Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_setSeasonalityParam(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public int getPeriod() {
            int ret = XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_getPeriod(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Estimator setPeriod(int value) {
            Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_setPeriod(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool getOptimize() {
            bool ret = XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_getOptimize(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Estimator setOptimize(bool value) {
            Estimator ret = new Estimator(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_setOptimize(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes a whole DataFrame and calls its own native entry point. The caller owns the
        /// resulting Model.
        /// </summary>
        public Model fit(DataFrame inputColumn) {
            Model ret = new Model(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Private; ToString copies this owned WString into a managed string.
        /// </summary>
        private WString toString() {
            WString ret = new WString(XLMinerNative.XLMiner_Smoothing_NoTrendHoltWinters_Estimator_toString(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
