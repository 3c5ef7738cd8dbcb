/*
 * Wraps a native hierarchical-clustering estimator: its settings (name, linkage, dissimilarity,
 * input type) are read and written through native calls, and fit turns a DataFrame into an owning
 * Model wrapper. The lifetime pattern is the same as for other wrappers: a HandleRef plus an
 * ownership flag that decides whether Dispose deletes the native object, with a finalizer as a
 * fallback. After every native call the pending-exception slot is checked and its exception
 * thrown, so native failures show up as .NET exceptions. The properties are thin forwards to the
 * get/set method pairs.
 */
namespace XLMiner.Clustering.Hierarchical {
    using System;
    using System.Runtime.InteropServices;

    public class Estimator : global::System.IDisposable {
        /// <summary>
        /// Pins this wrapper for the duration of each native call; set to a zero handle when
        /// disposed.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native estimator; wrappers returned by the setters carry
        /// false.
        /// </summary>
        protected bool swigCMemOwn;

        internal Estimator(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero handle for null, which native code then receives as a null pointer.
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
       /// The getter copies the text out of a borrowed WString; the setter converts the .NET string
       /// and drops the wrapper that setName returns.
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
       /// Enum values cross the native boundary as int; since C# enum casts never fail, an int with
       /// no named LinkageType member comes back as that raw number.
       /// </summary>
       public LinkageType Linkage {
           get {
              return getLinkage();
           }
           set {
              setLinkage(value);
           }
       }
       public DissimilarityType Dissimilarity {
           get {
              return getDissimilarity();
           }
           set {
              setDissimilarity(value);
           }
       }
       /// <summary>
       /// Named InputDataType while forwarding to getInputType and setInputType.
       /// </summary>
       public InputType InputDataType {
           get {
              return getInputType();
           }
           set {
              setInputType(value);
           }
       }

        /// <summary>
        /// Clears the ownership flag inside the lock before deleting, so repeated or concurrent
        /// calls and a later finalizer cannot delete the same native estimator twice.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_Clustering_Hierarchical_Estimator(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public override string ToString() {
          return toString().data();
        }

        /// <summary>
        /// Static: needs no estimator instance and returns an owning WString holding the text for
        /// the given linkage; getDissimilarityString below works the same way for dissimilarity
        /// values.
        /// </summary>
        public static WString getLinkageString(LinkageType linkage) {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_getLinkageString((int)linkage);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public static WString getDissimilarityString(DissimilarityType dissimilarity) {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_getDissimilarityString((int)dissimilarity);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Creates a native estimator this wrapper owns; if native construction records an error,
        /// it is thrown after the wrapper is built.
        /// </summary>
        public Estimator() : this(XLMinerNative.new_XLMiner_Clustering_Hierarchical_Estimator__SWIG_0(), true) {
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Native copy of another estimator's settings, owned by the new wrapper; passing null
        /// sends a null pointer.
        /// </summary>
        public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Clustering_Hierarchical_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The overload without arguments asks native code about the estimator alone; the one below
        /// also passes a DataFrame, which becomes a null pointer if null.
        /// </summary>
        public bool isValid() {
          bool ret = XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_isValid__SWIG_0(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public bool isValid(DataFrame data) {
          bool ret = XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data));
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Forwards to native code with no managed state to change.
        /// </summary>
        public void reset() {
          XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_reset(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The returned table is owned by its wrapper, unlike the borrowed name from getName.
        /// </summary>
        public DataFrame toDataFrame() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_toDataFrame(swigCPtr);
          DataFrame ret = new DataFrame(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Loads settings from a lorrolor string into this native estimator; a parse failure, if
        /// reported natively, arrives as the pending exception.
        /// </summary>
        public void fromLorrolorString(WString lorrolorString) {
          XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Result is an owning WString; the text format is produced natively.
        /// </summary>
        public WString toLorrolor() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_toLorrolor(swigCPtr);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Runs fitting natively on the given data and wraps the result as an owning Model, so the
        /// caller must dispose it; any fitting error is thrown after the wrapper is created.
        /// </summary>
        public Model fit(DataFrame inputData) {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_fit(swigCPtr, DataFrame.getCPtr(inputData));
          Model ret = new Model(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Ownership false: the WString is a view the estimator keeps, so it is read but never
        /// deleted through this wrapper.
        /// </summary>
        public WString getName() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_getName(swigCPtr);
          WString ret = new WString(cPtr, false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The returned Estimator is a non-owning wrapper around the pointer the native setter
        /// returns, usable for chaining without risk of deleting the estimator.
        /// </summary>
        public Estimator setName(WString name) {
          Estimator ret = new Estimator(XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Casts the native int to LinkageType without checking that it is a defined member.
        /// </summary>
        public LinkageType getLinkage() {
          LinkageType ret = (LinkageType)XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_getLinkage(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public DissimilarityType getDissimilarity() {
          DissimilarityType ret = (DissimilarityType)XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_getDissimilarity(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public InputType getInputType() {
          InputType ret = (InputType)XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_getInputType(swigCPtr);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The enum goes to native code as int; like setName, it returns a non-owning wrapper.
        /// </summary>
        public Estimator setLinkage(LinkageType value) {
          Estimator ret = new Estimator(XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_setLinkage(swigCPtr, (int)value), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public Estimator setDissimilarity(DissimilarityType value) {
          Estimator ret = new Estimator(XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_setDissimilarity(swigCPtr, (int)value), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public Estimator setInputType(InputType value) {
          Estimator ret = new Estimator(XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_setInputType(swigCPtr, (int)value), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Private helper for ToString; the owning WString it returns is only read for its
        /// characters there.
        /// </summary>
        private WString toString() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Estimator_toString(swigCPtr);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

    }
}
