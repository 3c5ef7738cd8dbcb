/*
 * Wraps a fitted canonical-variate model held in native memory. Instances come from the internal
 * constructor, which Estimator.fit uses, or from the public copy constructor; there is no public
 * parameterless constructor. transform sends a DataFrame through the native model and returns a
 * new frame that the caller owns. getCanonicalVariates, toDataFrame and the column-name accessors
 * also return owned wrappers, while the name accessors return non-owning strings. Every public
 * method checks for a pending native exception right after its native call.
 */
namespace XLMiner.CanonicalVariate {

    using System;
    using System.Runtime.InteropServices;
    using static XLMiner.Util;

    public class Model : IDisposable {

        /// <summary>
        /// Native model address; HandleRef keeps this wrapper alive for the length of each platform
        /// call that uses it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True for models returned by fit and by the copy constructor; false for the wrappers that
        /// setName and setModelName return.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Takes over an existing native pointer; cMemoryOwn decides whether disposal deletes it.
        /// </summary>
        internal Model(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Maps null to a zero handle, which the copy constructor passes on to native code as a
        /// null pointer.
        /// </summary>
        internal static HandleRef getCPtr(Model obj) {
            return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Runs only if Dispose was never called.
        /// </summary>
        ~Model() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs under a lock on the instance, and the zero-handle check makes a second Dispose, or
        /// a finalizer after Dispose, do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Clearing ownership before the delete means a delete that throws is never
                        // retried.
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_CanonicalVariate_Model(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Rethrows the exception recorded by the native layer; each method calls this immediately
        /// after its native call.
        /// </summary>
        private static void checkPendingException() {
            if (XLMinerNative.SWIGPendingException.Pending) {
                throw XLMinerNative.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The getter returns a managed copy of the name; the setter discards the wrapper returned
        /// by setName.
        /// </summary>
        public string Name {
            get { return getName().data(); }
            set { setName(convert(value)); }
        }

        /// <summary>
        /// Read-only, and each read makes a fresh native call instead of using a cached count.
        /// </summary>
        public int NumVariates {
            get { return getNumVariates();}
        }

        public override string ToString() {
            return toString().data();
        }

        /// <summary>
        /// The new wrapper owns the native copy; a null model is passed as a zero pointer.
        /// </summary>
        public Model(Model model) : this(XLMinerNative.new_XLMiner_CanonicalVariate_Model__SWIG_0(getCPtr(model)), true) {
            checkPendingException();
        }

        public DataFrame toDataFrame() {
            DataFrame result = new DataFrame(XLMinerNative.XLMiner_CanonicalVariate_Model_toDataFrame(swigCPtr), true);
            checkPendingException();
            return result;
        }

        public WString toJSON() {
            WString result = new WString(XLMinerNative.XLMiner_CanonicalVariate_Model_toJSON__SWIG_1(swigCPtr), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Returns a new owning DataFrame; the caller should dispose it once it has been read.
        /// </summary>
        public DataFrame getCanonicalVariates() {
            DataFrame result = new DataFrame(XLMinerNative.XLMiner_CanonicalVariate_Model_getCanonicalVariates(swigCPtr), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// The input is passed by pointer only; the result is a separate owning DataFrame wrapper.
        /// </summary>
        public DataFrame transform(DataFrame inputData) {
            DataFrame result = new DataFrame(XLMinerNative.XLMiner_CanonicalVariate_Model_transform(swigCPtr, DataFrame.getCPtr(inputData)), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Non-owning string, unlike the owning ones from toJSON and toString.
        /// </summary>
        public WString getName() {
            WString result = new WString(XLMinerNative.XLMiner_CanonicalVariate_Model_getName(swigCPtr), false);
            checkPendingException();
            return result;
        }

        public int getNumVariates() {
            int result = XLMinerNative.XLMiner_CanonicalVariate_Model_getNumVariates(swigCPtr);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// The returned StringVector is owning, so each call gives the caller a wrapper to dispose.
        /// </summary>
        public StringVector getColNames() {
            StringVector result = new StringVector(XLMinerNative.XLMiner_CanonicalVariate_Model_getColNames(swigCPtr), true);
            checkPendingException();
            return result;
        }

        public StringVector getIndexColNames() {
            StringVector result = new StringVector(XLMinerNative.XLMiner_CanonicalVariate_Model_getIndexColNames(swigCPtr), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// The returned Model does not own its pointer, so disposing it never deletes the native
        /// model.
        /// </summary>
        public Model setName(WString name) {
            Model result = new Model(XLMinerNative.XLMiner_CanonicalVariate_Model_setName(swigCPtr, WString.getCPtr(name)), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Kept apart from getName: the two accessors call separate native functions and can hold
        /// different values.
        /// </summary>
        public WString getModelName() {
            WString result = new WString(XLMinerNative.XLMiner_CanonicalVariate_Model_getModelName(swigCPtr), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Like setName, this returns a non-owning wrapper that only allows chained calls.
        /// </summary>
        public Model setModelName(WString name) {
            Model result = new Model(XLMinerNative.XLMiner_CanonicalVariate_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Backs ToString, which reads only the text through data().
        /// </summary>
        private WString toString() {
            WString result = new WString(XLMinerNative.XLMiner_CanonicalVariate_Model_toString(swigCPtr), true);
            checkPendingException();
            return result;
        }

    }

}
