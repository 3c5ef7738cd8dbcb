/*
 * Wraps a native category-reduction model that maps each column and category pair to an integer
 * replacement. The mapping is read and edited through the two-key Mapping indexer or through
 * getMapping and setMapping. transform applies the mapping to a whole DataFrame, returning a new
 * frame, or to one column, returning an IntVector. The model can be exported as JSON, as a
 * DataFrameVector or as a Lorrolor string, and loaded back with fromLorrolorString. Unlike the
 * canonical-variate model, it also has a public parameterless constructor, so an empty model can
 * be built and filled in by hand.
 */
namespace XLMiner.CategoryReduction { 

    using static XLMiner.Util;
    using System;
    using System.Runtime.InteropServices;

    public class Model : IDisposable {

        /// <summary>
        /// Native model address, held in a HandleRef so the wrapper stays reachable during each
        /// platform call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True for models from fit, the public constructors and the copy constructor; false for
        /// the wrappers that setName, setModelName and setMapping return.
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
        /// A null model becomes a zero handle, which the copy constructor passes on as a null
        /// pointer.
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
        /// Locking on the instance and zeroing the handle afterwards make a second Dispose, or a
        /// later finalizer run, do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is cleared before the delete, so a delete that throws is never
                        // retried.
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_CategoryReduction_Model(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Rethrows the exception the native layer recorded; each method calls this straight after
        /// its native call.
        /// </summary>
        private static void checkPendingException() {
            if (XLMinerNative.SWIGPendingException.Pending) {
                throw XLMinerNative.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The setter discards the non-owning wrapper that setName returns.
        /// </summary>
        public string Name {
            get { return getName().data(); }
            set { setName(convert(value)); }
        }

        /// <summary>
        /// Two-key indexer proxy; for example, model.Mapping["Color", "Red"] = 2 becomes
        /// setMapping(convert("Color"), convert("Red"), 2).
        /// </summary>
        public class MappingType {
            private readonly Model _model;
            internal MappingType(Model model) { _model = model; }

            /// <summary>
            /// Both keys are converted on every access, and each get or set is its own native call.
            /// </summary>
            public int this[string colName, string category] {
                get { return _model.getMapping(convert(colName), convert(category)); }
                set { _model.setMapping(convert(colName), convert(category), value); }
            }
        }

        /// <summary>
        /// Builds a new proxy on every access; the proxy keeps this model reachable while it is in
        /// use.
        /// </summary>
        public MappingType Mapping {
            get { return new MappingType(this); }
        }

        public override string ToString() {
            return toString().data();
        }

        /// <summary>
        /// Creates an owning, empty native model that can be filled through Mapping or
        /// fromLorrolorString.
        /// </summary>
        public Model() : this(XLMinerNative.new_XLMiner_CategoryReduction_Model__SWIG_0(), true) {
            checkPendingException();
        }

        /// <summary>
        /// Owns the pointer returned by the native copy call; null is passed as a zero pointer.
        /// </summary>
        public Model(Model model) : this(XLMinerNative.new_XLMiner_CategoryReduction_Model__SWIG_1(getCPtr(model)), true) {
            checkPendingException();
        }

        /// <summary>
        /// Transforms the whole frame and returns a separate owning DataFrame.
        /// </summary>
        public DataFrame transform(DataFrame input) {
            DataFrame result = new DataFrame(XLMinerNative.XLMiner_CategoryReduction_Model_transform__SWIG_0(swigCPtr, DataFrame.getCPtr(input)), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// The column overload returns the replacement codes as an owning IntVector rather than as
        /// a frame.
        /// </summary>
        public IntVector transform(DataFrameColumn inputColumn) {
            IntVector result = new IntVector(XLMinerNative.XLMiner_CategoryReduction_Model_transform__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
            checkPendingException();
            return result;
        }

        public WString toJSON() {
            WString result = new WString(XLMinerNative.XLMiner_CategoryReduction_Model_toJSON(swigCPtr), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Returns an owning vector of frames from a single native call.
        /// </summary>
        public DataFrameVector toDataFrameVector() {
            DataFrameVector result = new DataFrameVector(XLMinerNative.XLMiner_CategoryReduction_Model_toDataFrameVector(swigCPtr), true);
            checkPendingException();
            return result;
        }

        public WString toLorrolor() {
            WString result = new WString(XLMinerNative.XLMiner_CategoryReduction_Model_toLorrolor(swigCPtr), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Loads state into this model in place; text the native side rejects surfaces as an
        /// exception from checkPendingException.
        /// </summary>
        public void fromLorrolorString(WString lorrolorString) {
            XLMinerNative.XLMiner_CategoryReduction_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
            checkPendingException();
        }

        /// <summary>
        /// Non-owning string, unlike the owning ones from toJSON, toLorrolor and toString.
        /// </summary>
        public WString getName() {
            WString result = new WString(XLMinerNative.XLMiner_CategoryReduction_Model_getName(swigCPtr), false);
            checkPendingException();
            return result;
        }

        public Model setName(WString name) {
            Model result = new Model(XLMinerNative.XLMiner_CategoryReduction_Model_setName(swigCPtr, WString.getCPtr(name)), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Calls a different native function from getName, so the two can return different values.
        /// </summary>
        public WString getModelName() {
            WString result = new WString(XLMinerNative.XLMiner_CategoryReduction_Model_getModelName(swigCPtr), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Like setName, this returns a non-owning wrapper that is only useful for chained calls.
        /// </summary>
        public Model setModelName(WString name) {
            Model result = new Model(XLMinerNative.XLMiner_CategoryReduction_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// The Mapping getter comes here after converting both keys to WString.
        /// </summary>
        public int getMapping(WString colName, WString category) {
            int result = XLMinerNative.XLMiner_CategoryReduction_Model_getMapping(swigCPtr, WString.getCPtr(colName), WString.getCPtr(category));
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Returns a non-owning Model, so disposing the result never deletes the native model.
        /// </summary>
        public Model setMapping(WString colName, WString category, int replacement) {
            Model result = new Model(XLMinerNative.XLMiner_CategoryReduction_Model_setMapping(swigCPtr, WString.getCPtr(colName), WString.getCPtr(category), replacement), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Each call returns a new owning StringVector for the caller to dispose.
        /// </summary>
        public StringVector getColNames() {
            StringVector result = new StringVector(XLMinerNative.XLMiner_CategoryReduction_Model_getColNames(swigCPtr), true);
            checkPendingException();
            return result;
        }

        public StringVector getIndexColNames() {
            StringVector result = new StringVector(XLMinerNative.XLMiner_CategoryReduction_Model_getIndexColNames(swigCPtr), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Backs ToString, which reads only the text through data().
        /// </summary>
        private WString toString() {
            WString result = new WString(XLMinerNative.XLMiner_CategoryReduction_Model_toString(swigCPtr), true);
            checkPendingException();
            return result;
        }

    }

}
