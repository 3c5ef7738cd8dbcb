/*
 * Wraps a fitted native k-means model: it assigns clusters to new data, reports centers,
 * summaries, distances and fitting metrics, and serializes to text, JSON, lorrolor and PMML. Each
 * getter and property makes a fresh native call and, for tables, returns a new owning DataFrame or
 * DataFrameVector, so results are separate objects the caller must dispose. The public toPMML
 * overloads convert .NET strings and call the private iToPMML variants, either returning the PMML
 * text or writing it to a file, optionally with an XLMiner.Scaler.Model. The usual handle,
 * ownership flag and pending-exception check govern every call.
 */
namespace XLMiner.Clustering.KMeans {
    using System;
    using System.Runtime.InteropServices;
    using XLMiner.Scaler;

    public class Model : global::System.IDisposable {
        /// <summary>
        /// Keeps the wrapper alive during each native call; reset to a zero handle on Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When true Dispose deletes the native model; models from Estimator.fit and the copy
        /// constructor own theirs, those from the setters do not.
        /// </summary>
        protected bool swigCMemOwn;

        internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for a null model, so native code gets a null pointer.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Model obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Model() {
           Dispose(false);
        }

        public void Dispose() {
           Dispose(true);
           global::System.GC.SuppressFinalize(this);
        }

       /// <summary>
       /// Getter copies text from a borrowed WString; setter converts and drops the returned
       /// non-owning wrapper.
       /// </summary>
       public string Name {
           get {
              return getName().data();
           }
           set {
              setName(Util.convert(value));
           }
       }
       /// <summary>
       /// Read-only; each access runs a native call and returns a new owning DataFrame, so reading
       /// it twice yields two objects to dispose.
       /// </summary>
       public DataFrame ClusterCenters {
           get {
              return getClusterCenters();
           }
       }
       /// <summary>
       /// Read-only and recomputed on each access, like ClusterCenters.
       /// </summary>
       public DataFrame ClustersSummary {
           get {
              return getClustersSummary();
           }
       }
       /// <summary>
       /// Read-only; wraps getFittingMetrics with an owning result.
       /// </summary>
       public DataFrame FittingMetrics {
           get {
              return getFittingMetrics();
           }
       }
       /// <summary>
       /// Read-only; returns an owning table on every access.
       /// </summary>
       public DataFrame InterClusterDistances {
           get {
              return getInterClusterDistances();
           }
       }
       /// <summary>
       /// Read-only; the vector wrapper is owning, as with toDataFrameVector.
       /// </summary>
       public DataFrameVector RandomCentersSummary {
           get {
              return getRandomCentersSummary();
           }
       }
       /// <summary>
       /// Read-only here, unlike the estimator's NumClusters, because the model offers no setter.
       /// </summary>
       public int NumClusters {
           get {
              return getNumClusters();
           }
       }

        /// <summary>
        /// Clearing the flag before the delete and zeroing the handle make later Dispose or
        /// finalizer runs do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_Clustering_KMeans_Model(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public override string ToString() {
          return toString().data();
        }

        /// <summary>
        /// Returns the PMML text copied out of an owning WString.
        /// </summary>
        public string toPMML() {
          return iToPMML().data();
        }

        /// <summary>
        /// Writes PMML to the named file instead of returning it; the file name is converted to a
        /// WString first.
        /// </summary>
        public void toPMML(string fileName) {
          iToPMML(Util.convert(fileName));
        }

        /// <summary>
        /// Includes the given scaler model in the PMML; a null scaler reaches native code as a null
        /// pointer.
        /// </summary>
        public string toPMML(XLMiner.Scaler.Model scalerModel) {
          return iToPMML(scalerModel).data();
        }

        /// <summary>
        /// File-writing form with a scaler; both handles are passed to the same native call.
        /// </summary>
        public void toPMML(string fileName, XLMiner.Scaler.Model scalerModel) {
          iToPMML(Util.convert(fileName), scalerModel);
        }

        /// <summary>
        /// Native copy of an existing model, owned by the new wrapper.
        /// </summary>
        public Model(Model model) : this(XLMinerNative.new_XLMiner_Clustering_KMeans_Model__SWIG_0(Model.getCPtr(model)), true) {
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Assigns the rows of inputData natively and returns an owning result table; the input
        /// must suit the model, checked only natively.
        /// </summary>
        public DataFrame predict(DataFrame inputData) {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_predict(swigCPtr, DataFrame.getCPtr(inputData));
          DataFrame ret = new DataFrame(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns an owning table from a native call on inputData, which becomes a null pointer if
        /// null.
        /// </summary>
        public DataFrame getRecordToClusterDistance(DataFrame inputData) {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getRecordToClusterDistance(swigCPtr, DataFrame.getCPtr(inputData));
          DataFrame ret = new DataFrame(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Each table getter below returns an owning DataFrame, recomputed or copied natively on
        /// every call.
        /// </summary>
        public DataFrame getClustersSummary() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getClustersSummary(swigCPtr);
          DataFrame ret = new DataFrame(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public DataFrame getFittingMetrics() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getFittingMetrics(swigCPtr);
          DataFrame ret = new DataFrame(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public DataFrame getClusterCenters() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getClusterCenters(swigCPtr);
          DataFrame ret = new DataFrame(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Plain int from native code; no managed caching.
        /// </summary>
        public int getNumClusters() {
          int ret = XLMinerNative.XLMiner_Clustering_KMeans_Model_getNumClusters(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public DataFrame getInterClusterDistances() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getInterClusterDistances(swigCPtr);
          DataFrame ret = new DataFrame(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns an owning vector of tables, read through the RandomCentersSummary property.
        /// </summary>
        public DataFrameVector getRandomCentersSummary() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getRandomCentersSummary(swigCPtr);
          DataFrameVector ret = new DataFrameVector(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reports natively whether fitting converged; getNumUsedIterations below gives the count
        /// used.
        /// </summary>
        public bool getIsConverged() {
          bool ret = XLMinerNative.XLMiner_Clustering_KMeans_Model_getIsConverged(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public int getNumUsedIterations() {
          int ret = XLMinerNative.XLMiner_Clustering_KMeans_Model_getNumUsedIterations(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Private helper whose owning WString is read by ToString.
        /// </summary>
        private WString toString() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_toString(swigCPtr);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public DataFrameVector toDataFrameVector() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_toDataFrameVector(swigCPtr);
          DataFrameVector ret = new DataFrameVector(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public WString toLorrolor() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_toLorrolor(swigCPtr);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns an owning WString with the model as JSON.
        /// </summary>
        public WString toJSON() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_toJSON__SWIG_1(swigCPtr);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Backs toPMML(); the caller only reads the characters.
        /// </summary>
        private WString iToPMML() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_iToPMML__SWIG_1(swigCPtr);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Backs toPMML(scalerModel); getCPtr turns a null scaler into a zero handle.
        /// </summary>
        private WString iToPMML(XLMiner.Scaler.Model scaler) {
            global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_iToPMML__SWIG_2(swigCPtr, XLMiner.Scaler.Model.getCPtr(scaler));
            WString ret = new WString(cPtr, true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Borrowed name (ownership false), not deleted through this wrapper.
        /// </summary>
        public WString getName() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getName(swigCPtr);
          WString ret = new WString(cPtr, false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public Model setName(WString name) {
          Model ret = new Model(XLMinerNative.XLMiner_Clustering_KMeans_Model_setName(swigCPtr, WString.getCPtr(name)), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// A separate native field from getName, read with the same borrowed ownership.
        /// </summary>
        public WString getModelName() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getModelName(swigCPtr);
          WString ret = new WString(cPtr, false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns a non-owning wrapper for chaining, like setName.
        /// </summary>
        public Model setModelName(WString name) {
          Model ret = new Model(XLMinerNative.XLMiner_Clustering_KMeans_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The returned StringVector is borrowed (ownership false), as is getIndexColNames below.
        /// </summary>
        public StringVector getColNames() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getColNames(swigCPtr);
          StringVector ret = new StringVector(cPtr, false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public StringVector getIndexColNames() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Model_getIndexColNames(swigCPtr);
          StringVector ret = new StringVector(cPtr, false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Backs toPMML(fileName); write failures recorded natively are rethrown.
        /// </summary>
        private void iToPMML(WString fileName) {
          XLMinerNative.XLMiner_Clustering_KMeans_Model_iToPMML__SWIG_3(swigCPtr, WString.getCPtr(fileName));
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Backs the file-writing overload that takes a scaler; both handles go to one native call.
        /// </summary>
        private void iToPMML(WString fileName, XLMiner.Scaler.Model model) {
          XLMinerNative.XLMiner_Clustering_KMeans_Model_iToPMML__SWIG_4(swigCPtr, WString.getCPtr(fileName), XLMiner.Scaler.Model.getCPtr(model));
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

    }
}
