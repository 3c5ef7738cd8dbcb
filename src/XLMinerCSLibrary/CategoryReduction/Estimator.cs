/*
 * Wraps a native category-reduction estimator whose per-column category counts are read and
 * written by column name, either through the NumCategories indexer or directly with
 * getNumCategories and setNumCategories. fit works on a whole DataFrame or on a single column and
 * returns a new owning Model. State can also be exported with toLorrolor or toDataFrame and loaded
 * back with fromLorrolorString. Every native call is followed by checkPendingException, and
 * swigCMemOwn decides whether disposal deletes the native estimator.
 */
namespace XLMiner.CategoryReduction {

    using static XLMiner.Util;
    using System;
    using System.Runtime.InteropServices;

    public class Estimator : IDisposable {

        /// <summary>
        /// Native estimator address, held in a HandleRef so the wrapper stays reachable until each
        /// platform call returns.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Set to false for wrappers returned by setName and setNumCategories, so disposing those
        /// frees nothing.
        /// </summary>
        protected bool swigCMemOwn;

        internal Estimator(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null estimator becomes a zero handle, which the copy constructor passes on as a null
        /// pointer.
        /// </summary>
        internal static HandleRef getCPtr(Estimator obj) {
            return obj != null ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Runs only if Dispose was never called.
        /// </summary>
        ~Estimator() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The instance lock and the zero-handle check together make sure the native delete happens
        /// at most once, whether Dispose or the finalizer runs first.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Ownership is dropped before the delete, so a delete that throws is not
                        // attempted again.
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_CategoryReduction_Estimator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Rethrows the exception recorded on the native side; every method calls it straight after
        /// its native call.
        /// </summary>
        private static void checkPendingException() {
            if (XLMinerNative.SWIGPendingException.Pending) {
                throw XLMinerNative.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The setter converts the managed string and discards the non-owning Estimator that
        /// setName returns.
        /// </summary>
        public string Name {
            get { return getName().data(); } 
            set { setName(convert(value)); }
        }
        /// <summary>
        /// Lets callers index the estimator by column name; for example, est.NumCategories["Color"]
        /// = 5 becomes setNumCategories(convert("Color"), 5).
        /// </summary>
        public class NumCategoriesType {
            /// <summary>
            /// Holding this reference keeps the estimator reachable for as long as the proxy is.
            /// </summary>
            private readonly Estimator _estimator;
            internal NumCategoriesType(Estimator estimator) {_estimator = estimator; }

            /// <summary>
            /// Each get or set is a separate native call with a freshly converted column name, and
            /// the set discards the chained wrapper.
            /// </summary>
            public int this[string colName] {
                get { return _estimator.getNumCategories(convert(colName)); }
                set { _estimator.setNumCategories(convert(colName), value); }
            }
        }

        /// <summary>
        /// Builds a new lightweight proxy on every access; no native call happens until the proxy
        /// is indexed.
        /// </summary>
        public NumCategoriesType NumCategories {
            get { return new NumCategoriesType(this); }
        }

        public override string ToString() {
            return this.toString().data();
        }

        public Estimator() : this(XLMinerNative.new_XLMiner_CategoryReduction_Estimator__SWIG_0(), true) {
            checkPendingException();
        }

        /// <summary>
        /// The new wrapper owns the pointer returned by the native copy call; null is sent as a
        /// zero pointer.
        /// </summary>
        public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_CategoryReduction_Estimator__SWIG_1(getCPtr(estimator)), true) {
            checkPendingException();
        }

        public bool isValid() {
            bool result = XLMinerNative.XLMiner_CategoryReduction_Estimator_isValid__SWIG_0(swigCPtr);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Checks the estimator against specific input data instead of on its own; a null frame
        /// arrives as a zero pointer.
        /// </summary>
        public bool isValid(DataFrame inputData) {
            bool result = XLMinerNative.XLMiner_CategoryReduction_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData));
            checkPendingException();
            return result;
        }

        public void reset() {
            XLMinerNative.XLMiner_CategoryReduction_Estimator_reset(swigCPtr);
            checkPendingException();
        }

        /// <summary>
        /// The returned Model is owning, so disposing it deletes the native model.
        /// </summary>
        public Model fit(DataFrame input) {
            Model result = new Model(XLMinerNative.XLMiner_CategoryReduction_Estimator_fit__SWIG_0(swigCPtr, DataFrame.getCPtr(input)), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Fits from a single column through a separate native entry point, and again returns an
        /// owning Model.
        /// </summary>
        public Model fit(DataFrameColumn inputColumn) {
            Model result = new Model(XLMinerNative.XLMiner_CategoryReduction_Estimator_fit__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Returns an owning string that fromLorrolorString can read back in.
        /// </summary>
        public WString toLorrolor() {
            WString result = new WString(XLMinerNative.XLMiner_CategoryReduction_Estimator_toLorrolor(swigCPtr), true);
            checkPendingException();
            return result;
        }

        public DataFrame toDataFrame() {
            DataFrame result = new DataFrame(XLMinerNative.XLMiner_CategoryReduction_Estimator_toDataFrame(swigCPtr), true);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Loads state into this estimator in place; if the native side rejects the text,
        /// checkPendingException throws.
        /// </summary>
        public void fromLorrolorString(WString lorrolorString) {
            XLMinerNative.XLMiner_CategoryReduction_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
            checkPendingException();
        }

        /// <summary>
        /// Created with the ownership flag false, unlike the strings returned by toLorrolor and
        /// toString.
        /// </summary>
        public WString getName() {
            WString result = new WString(XLMinerNative.XLMiner_CategoryReduction_Estimator_getName(swigCPtr), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// The returned Estimator is non-owning and is meant only for chained calls.
        /// </summary>
        public Estimator setName(WString name) {
            Estimator result = new Estimator(XLMinerNative.XLMiner_CategoryReduction_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// The column name is sent as a WString pointer; the indexer converts managed strings
        /// before calling this.
        /// </summary>
        public int getNumCategories(WString colName) {
            int result = XLMinerNative.XLMiner_CategoryReduction_Estimator_getNumCategories(swigCPtr, WString.getCPtr(colName));
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Returns a non-owning wrapper for chaining, so disposing the result never deletes the
        /// estimator.
        /// </summary>
        public Estimator setNumCategories(WString colName, int value) {
            Estimator result = new Estimator(XLMinerNative.XLMiner_CategoryReduction_Estimator_setNumCategories(swigCPtr, WString.getCPtr(colName), value), false);
            checkPendingException();
            return result;
        }

        /// <summary>
        /// Backs ToString, which returns only the text read through data().
        /// </summary>
        private WString toString() {
            WString result = new WString(XLMinerNative.XLMiner_CategoryReduction_Estimator_toString(swigCPtr), true);
            checkPendingException();
            return result;
        }

    }
}
