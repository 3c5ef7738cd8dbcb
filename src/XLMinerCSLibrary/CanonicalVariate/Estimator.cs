/*
 * Wraps a native canonical-variate estimator held behind a pointer handle. Each public method
 * forwards to a matching XLMinerNative entry point and then calls checkPendingException, so an
 * error recorded on the native side surfaces here as a managed exception. fit hands the training
 * frame and target to native code and returns a new Model wrapper that owns its native object, so
 * the caller must dispose it. swigCMemOwn decides whether Dispose or the finalizer deletes the
 * native estimator, and that happens at most once.
 */
namespace XLMiner.CanonicalVariate {

    using static XLMiner.Util;
    using System;
    using System.Runtime.InteropServices;

    public class Estimator : IDisposable {

        /// <summary>
        /// Native object address; HandleRef keeps this wrapper reachable until a platform call that
        /// uses the pointer has returned.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object on disposal; wrappers returned by
        /// setName get false, so disposing them frees nothing.
        /// </summary>
        protected bool swigCMemOwn;

        internal Estimator(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null estimator yields a zero handle, so null reaches native code as a null pointer
        /// instead of failing here.
        /// </summary>
        internal static HandleRef getCPtr(Estimator obj) {
            return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Runs only when Dispose was never called, because Dispose suppresses finalization.
        /// </summary>
        ~Estimator() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Locking on the instance stops the finalizer and an explicit Dispose from both deleting,
        /// and the zero-handle test makes repeated calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the native delete, so even if the delete
                        // throws, a later call will not delete a second time.
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_CanonicalVariate_Estimator(swigCPtr);
                    }
                    // After disposal every method passes a null pointer to native code.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Every wrapper method calls this right after its native call, turning a failure recorded
        /// by the native layer into a thrown managed exception.
        /// </summary>
        private static void checkPendingException() {
            if (XLMinerNative.SWIGPendingException.Pending) {
                throw XLMinerNative.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The getter copies the native string out through data(); the setter converts the managed
        /// string with convert and discards the non-owning wrapper that setName returns.
        /// </summary>
        public string Name {
            get { return getName().data(); } 
            set { setName(convert(value)); }
        }

        public override string ToString() {
            return this.toString().data();
        }

        public Estimator() : this(XLMinerNative.new_XLMiner_CanonicalVariate_Estimator__SWIG_0(), true) {
            checkPendingException();
        }

        /// <summary>
        /// The new wrapper owns whatever pointer the native copy call returns; a null argument is
        /// sent as a zero pointer.
        /// </summary>
        public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_CanonicalVariate_Estimator__SWIG_1(getCPtr(estimator)), true) {
            checkPendingException();
        }

        public bool isValid() {
            bool result = XLMinerNative.XLMiner_CanonicalVariate_Estimator_isValid__SWIG_0(swigCPtr);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Both arguments go through getCPtr, so a null frame or column arrives at native code as a
        /// zero pointer.
        /// </summary>
        public bool isValid(DataFrame inputData, DataFrameColumn targetColumn) {
            bool result = XLMinerNative.XLMiner_CanonicalVariate_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
            checkPendingException();
            return result;
        }

        public void reset() {
            XLMinerNative.XLMiner_CanonicalVariate_Estimator_reset(swigCPtr);
            checkPendingException();
        }

        public void fromLorrolorString(WString lorrolorString) {
            XLMinerNative.XLMiner_CanonicalVariate_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
            checkPendingException();
        }

        public WString toLorrolor() {
            WString result = new WString(XLMinerNative.XLMiner_CanonicalVariate_Estimator_toLorrolor(swigCPtr), true);
            checkPendingException();
            return result;
        }

        public DataFrame toDataFrame() {
            DataFrame result = new DataFrame(XLMinerNative.XLMiner_CanonicalVariate_Estimator_toDataFrame(swigCPtr), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// The returned Model is created as owning, so disposing it deletes the native model.
        /// </summary>
        public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
            Model result = new Model(XLMinerNative.XLMiner_CanonicalVariate_Estimator_fit__SWIG_0(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Same as the overload above, but the target is a whole DataFrame and a separate native
        /// entry point is called.
        /// </summary>
        public Model fit(DataFrame inputData, DataFrame targetColumn) {
            Model result = new Model(XLMinerNative.XLMiner_CanonicalVariate_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Created with the ownership flag false, unlike the strings from toLorrolor and toString,
        /// which are created with true.
        /// </summary>
        public WString getName() {
            WString result = new WString(XLMinerNative.XLMiner_CanonicalVariate_Estimator_getName(swigCPtr), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// The returned Estimator is non-owning, so neither Dispose nor its finalizer deletes the
        /// native object it points to.
        /// </summary>
        public Estimator setName(WString name) {
            Estimator result = new Estimator(XLMinerNative.XLMiner_CanonicalVariate_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Backs ToString, which reads the text through data() and returns only the managed copy.
        /// </summary>
        private WString toString() {
            WString result = new WString(XLMinerNative.XLMiner_CanonicalVariate_Estimator_toString(swigCPtr), true);
            checkPendingException();
            return result;
        }

    }
}
