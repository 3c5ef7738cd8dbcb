/*
 * Wraps a native k-means estimator: the cluster count, iteration limit, number of starts, random
 * seed and name are read and written through native calls, and fit produces an owning Model from a
 * DataFrame. A HandleRef plus an ownership flag decide whether Dispose or the finalizer deletes
 * the native object. Every call checks the pending-exception slot afterwards and rethrows what
 * native code recorded. Setters return non-owning wrappers so calls can be chained without
 * changing ownership.
 */
namespace XLMiner.Clustering.KMeans {
    using System;
    using System.Runtime.InteropServices;

    public class Estimator : global::System.IDisposable {
        /// <summary>
        /// Holds the native pointer and keeps this wrapper reachable during native calls; zeroed by
        /// Dispose.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper created or copied the native estimator and so must delete it.
        /// </summary>
        protected bool swigCMemOwn;

        internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null estimator maps to a zero handle instead of failing on a member access.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Estimator obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Estimator() {
           Dispose(false);
        }

        public void Dispose() {
           Dispose(true);
           global::System.GC.SuppressFinalize(this);
        }

       /// <summary>
       /// Getter copies from a borrowed WString; setter converts the string and ignores the
       /// returned chaining wrapper.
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
       /// The setter passes any int, including zero or negative values, straight to native code; no
       /// range check happens in this wrapper.
       /// </summary>
       public int NumClusters {
           get {
              return getNumClusters();
           }
           set {
              setNumClusters(value);
           }
       }
       /// <summary>
       /// Same forwarding as NumClusters, for the iteration limit.
       /// </summary>
       public int MaxIterations {
           get {
              return getMaxIterations();
           }
           set {
              setMaxIterations(value);
           }
       }
       /// <summary>
       /// Same forwarding, for the number of starts that getRandomCentersSummary on the model
       /// reports on.
       /// </summary>
       public int NumStarts {
           get {
              return getNumStarts();
           }
           set {
              setNumStarts(value);
           }
       }
       /// <summary>
       /// The seed is passed through as a plain int, negative values included.
       /// </summary>
       public int RandomSeed {
           get {
              return getRandomSeed();
           }
           set {
              setRandomSeed(value);
           }
       }

        /// <summary>
        /// The lock and the flag cleared before the delete make Dispose idempotent, so the
        /// finalizer running after an explicit Dispose finds a zero handle and does nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_Clustering_KMeans_Estimator(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public override string ToString() {
          return toString().data();
        }

        /// <summary>
        /// Builds a native estimator owned by this wrapper; a recorded native error is thrown once
        /// construction finishes.
        /// </summary>
        public Estimator() : this(XLMinerNative.new_XLMiner_Clustering_KMeans_Estimator__SWIG_0(), true) {
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Copies another estimator natively; a null argument becomes a null pointer via getCPtr.
        /// </summary>
        public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Clustering_KMeans_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Answer comes wholly from native code; the DataFrame overload below also passes the data
        /// handle, zero for null.
        /// </summary>
        public bool isValid() {
          bool ret = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_isValid__SWIG_0(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public bool isValid(DataFrame data) {
          bool ret = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data));
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Works only on native state; this wrapper holds no cached settings that could go stale.
        /// </summary>
        public void reset() {
          XLMinerNative.XLMiner_Clustering_KMeans_Estimator_reset(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns an owning table wrapper that the caller is responsible for disposing.
        /// </summary>
        public DataFrame toDataFrame() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_toDataFrame(swigCPtr);
          DataFrame ret = new DataFrame(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Reads settings from a lorrolor string into the native estimator; errors arrive through
        /// the pending-exception check.
        /// </summary>
        public void fromLorrolorString(WString lorrolorString) {
          XLMinerNative.XLMiner_Clustering_KMeans_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns an owning WString produced natively.
        /// </summary>
        public WString toLorrolor() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_toLorrolor(swigCPtr);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Fits natively and returns an owning Model; the estimator keeps its own settings and can
        /// be fitted again.
        /// </summary>
        public Model fit(DataFrame inputData) {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_fit(swigCPtr, DataFrame.getCPtr(inputData));
          Model ret = new Model(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Borrowed WString (ownership false), so it is not deleted through this wrapper.
        /// </summary>
        public WString getName() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_getName(swigCPtr);
          WString ret = new WString(cPtr, false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public Estimator setName(WString name) {
          Estimator ret = new Estimator(XLMinerNative.XLMiner_Clustering_KMeans_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Each getter below queries native code on every call; no value is cached in managed code.
        /// </summary>
        public int getNumClusters() {
          int ret = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_getNumClusters(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public int getMaxIterations() {
          int ret = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_getMaxIterations(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public int getNumStarts() {
          int ret = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_getNumStarts(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public int getRandomSeed() {
          int ret = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_getRandomSeed(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Each setter below wraps the pointer native code returns as a non-owning Estimator, so
        /// discarding it, as the properties do, never frees the estimator.
        /// </summary>
        public Estimator setNumClusters(int value) {
          Estimator ret = new Estimator(XLMinerNative.XLMiner_Clustering_KMeans_Estimator_setNumClusters(swigCPtr, value), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public Estimator setMaxIterations(int value) {
          Estimator ret = new Estimator(XLMinerNative.XLMiner_Clustering_KMeans_Estimator_setMaxIterations(swigCPtr, value), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public Estimator setNumStarts(int value) {
          Estimator ret = new Estimator(XLMinerNative.XLMiner_Clustering_KMeans_Estimator_setNumStarts(swigCPtr, value), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public Estimator setRandomSeed(int value) {
          Estimator ret = new Estimator(XLMinerNative.XLMiner_Clustering_KMeans_Estimator_setRandomSeed(swigCPtr, value), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Used only by ToString, which reads its characters.
        /// </summary>
        private WString toString() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_KMeans_Estimator_toString(swigCPtr);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

    }
}
