/*
 * Wraps a native hierarchical clustering model in a disposable C# object. Each member forwards to
 * an XLMinerNative entry point and rethrows any pending native exception as soon as the call
 * returns. A Model comes from an internal handle or from copying another Model. Its name, cluster
 * count and dendrogram leaf count are read and written through get/set pairs, with properties on
 * top. predict, dendrogram, merging history and serialized text come back as new owning wrappers.
 * Names and column lists come back as non-owning views of native data.
 */
using System;
using System.Runtime.InteropServices;
namespace XLMiner.Clustering.Hierarchical {
  public class Model : IDisposable {
    /// <summary>
    /// HandleRef keeps this object alive during each P/Invoke call; Dispose replaces it with a zero
    /// handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Only an owning wrapper deletes the native model. Wrappers returned by the set methods are
    /// non-owning.
    /// </summary>
    protected bool swigCMemOwn;
    internal Model(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null model becomes a zero handle, so null reaches native calls as IntPtr.Zero.
    /// </summary>
    internal static HandleRef getCPtr(Model obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Reached only when Dispose was not called, since Dispose suppresses finalization.
    /// </summary>
    ~Model() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock serializes a Dispose that races with another Dispose. Clearing the flag and
      // zeroing the handle turn a repeat Dispose into a no-op rather than a second native delete.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            XLMinerNative.delete_XLMiner_Clustering_Hierarchical_Model(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
    /// <summary>
    /// A read copies text from a non-owning WString. A write discards the non-owning Model that
    /// setName returns.
    /// </summary>
    public string Name { get { return getName().data(); } set { setName(Util.convert(value)); } }
    /// <summary>
    /// Read-only. Each access creates a new owning DataFrame, so two reads give two separate
    /// wrappers and each one should be disposed.
    /// </summary>
    public DataFrame MergingHistory { get { return getMergingHistory(); } }
    /// <summary>
    /// This property and NumDendrogramLeaves go to native code on every get and set and cache
    /// nothing in C#.
    /// </summary>
    public int NumClusters { get { return getNumClusters(); } set { setNumClusters(value); } }
    public int NumDendrogramLeaves { get { return getNumDendrogramLeaves(); } set { setNumDendrogramLeaves(value); } }
    public override string ToString() { return toString().data(); }
    /// <summary>
    /// Owns the newly created native model; a null argument is passed to native code as a zero
    /// handle.
    /// </summary>
    public Model(Model model) : this(XLMinerNative.new_XLMiner_Clustering_Hierarchical_Model__SWIG_0(XLMiner.Clustering.Hierarchical.Model.getCPtr(model)), true) {
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes no input; it uses state already in the native model and returns a DataFrame that the
    /// caller owns.
    /// </summary>
    public DataFrame predict() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_predict(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The Dendrogram wrapper owns its native result, so the caller must dispose it.
    /// </summary>
    public Dendrogram dendrogram() {
      Dendrogram ret = new Dendrogram(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_dendrogram(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    private WString toString() {
      WString ret = new WString(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_toString(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like toJSON and toLorrolor, this returns a new owning wrapper around the native result.
    /// </summary>
    public DataFrameVector toDataFrameVector() {
      DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_toDataFrameVector(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString toJSON() {
      WString ret = new WString(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_toJSON__SWIG_1(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString toLorrolor() {
      WString ret = new WString(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_toLorrolor(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    private WString iToPMML() {
      WString ret = new WString(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_iToPMML(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Loads into this existing native model instead of creating a new one; a native failure
    /// surfaces as the pending-exception throw.
    /// </summary>
    public void fromLorrolorString(WString lorrolorString) {
      XLMinerNative.XLMiner_Clustering_Hierarchical_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    public WString getName() {
      // Created with ownership false, so disposing the WString never frees the native name.
      WString ret = new WString(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_getName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a non-owning wrapper around the pointer the native call gives back, which allows
    /// chained set calls without transferring ownership.
    /// </summary>
    public Model setName(WString name) {
      Model ret = new Model(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_setName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString getModelName() {
      WString ret = new WString(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_getModelName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Model setModelName(WString name) {
      Model ret = new Model(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrame getMergingHistory() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_getMergingHistory(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getNumClusters() {
      int ret = XLMinerNative.XLMiner_Clustering_Hierarchical_Model_getNumClusters(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getNumDendrogramLeaves() {
      int ret = XLMinerNative.XLMiner_Clustering_Hierarchical_Model_getNumDendrogramLeaves(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// getColNames and getIndexColNames return non-owning StringVector views. getMergingHistory, by
    /// contrast, hands ownership to the caller.
    /// </summary>
    public StringVector getColNames() {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_getColNames(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StringVector getIndexColNames() {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_getIndexColNames(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Follows the same pattern as setName: the value is applied natively and a non-owning wrapper
    /// is returned.
    /// </summary>
    public Model setNumClusters(int value) {
      Model ret = new Model(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_setNumClusters(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Model setNumDendrogramLeaves(int value) {
      Model ret = new Model(XLMinerNative.XLMiner_Clustering_Hierarchical_Model_setNumDendrogramLeaves(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
