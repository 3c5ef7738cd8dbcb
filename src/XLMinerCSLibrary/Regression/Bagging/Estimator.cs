/*
 * Wraps a native bagging regression estimator. Callers set a name, weak-learner count, bootstrap
 * seed and one of four base estimator kinds, then call fit to get a Bagging.Model. Public
 * constructors own the native object, and setters return non-owning wrappers that allow chaining.
 * Each native call is followed by a pending-exception check that rethrows native failures.
 * toString, toLorrolor, toDataFrame and fit return owned results, while getName returns a borrowed
 * WString.
 */
namespace XLMiner.Regression.Bagging {
using System;
using System.Runtime.InteropServices;

public class Estimator : global::System.IDisposable {
  /// <summary>
  /// Native handle; zeroed by Dispose, after which calls pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose deletes the native estimator; false for the wrappers returned by
  /// setters.
  /// </summary>
  protected bool swigCMemOwn;

  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null estimator maps to a zero handle, so null can be passed to native calls taking an
  /// Estimator.
  /// </summary>
  internal static HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees an owned native estimator if Dispose was never called.
  /// </summary>
  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Same release rule as the other wrappers. An owning wrapper deletes once, then zeroes its
  /// handle; later calls find IntPtr.Zero and skip.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the native object is deleted at most once.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_Bagging_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

	/// <summary>
	/// The setter drops the non-owning result of setName. The getter reads a borrowed WString with
	/// data().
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
	/// Integer properties pass values straight through with no managed range check.
	/// </summary>
	public int NumWeakLearners {
		set {
        setNumWeakLearners(value);  
     }
     get {
      return getNumWeakLearners();  
     }
  }
	public int BootstrapSeed {
		set {
        setBootstrapSeed(value);  
     }
     get {
      return getBootstrapSeed();  
     }
  }
  /// <summary>
  /// toString yields an owned WString; only its text is returned, and the wrapper is left for the
  /// finalizer to free.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }  

  /// <summary>
  /// The pointer is stored by this(...) before the pending-exception check, so a throw here still
  /// leaves it held for the finalizer.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Regression_Bagging_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native estimator from estimator's handle; null is passed as a zero handle.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Regression_Bagging_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes only this estimator's handle; the other also passes inputData and
  /// targetColumn.
  /// </summary>
  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Regression_Bagging_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrame inputData, DataFrameColumn targetColumn) {
    bool ret = XLMinerNative.XLMiner_Regression_Bagging_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Regression_Bagging_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_toString(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned DataFrame is owned, so disposing it frees the native frame.
  /// </summary>
  public DataFrame toDataFrame() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_toDataFrame(swigCPtr);
    DataFrame ret = new DataFrame(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads state from Lorrolor text; toLorrolor returns owned text in that format.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_Bagging_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_toLorrolor(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The target is given as a DataFrameColumn. The returned Model owns its native object.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
    Model ret = new Model(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_getName(swigCPtr);
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumWeakLearners() {
    int ret = XLMinerNative.XLMiner_Regression_Bagging_Estimator_getNumWeakLearners(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getBootstrapSeed() {
    int ret = XLMinerNative.XLMiner_Regression_Bagging_Estimator_getBootstrapSeed(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setName(WString name) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_setName(swigCPtr, WString.getCPtr(name));
    Estimator ret = new Estimator(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setNumWeakLearners(int value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_setNumWeakLearners(swigCPtr, value);
    Estimator ret = new Estimator(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload calls its own native entry point, chosen at compile time by the static type of
  /// value. A null argument compiles only with a cast and then passes a zero handle.
  /// </summary>
  public Estimator setBaseEstimator(XLMiner.Regression.DecisionTree.Estimator value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_setBaseEstimator__SWIG_0(swigCPtr, XLMiner.Regression.DecisionTree.Estimator.getCPtr(value));
    Estimator ret = new Estimator(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setBaseEstimator(XLMiner.Regression.KNearestNeighbors.Estimator value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_setBaseEstimator__SWIG_1(swigCPtr, XLMiner.Regression.KNearestNeighbors.Estimator.getCPtr(value));
    Estimator ret = new Estimator(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setBaseEstimator(XLMiner.Regression.LinearModel.Estimator value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_setBaseEstimator__SWIG_2(swigCPtr, XLMiner.Regression.LinearModel.Estimator.getCPtr(value));
    Estimator ret = new Estimator(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setBaseEstimator(XLMiner.Regression.NeuralNetwork.Estimator value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_setBaseEstimator__SWIG_3(swigCPtr, XLMiner.Regression.NeuralNetwork.Estimator.getCPtr(value));
    Estimator ret = new Estimator(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, like the other setters, so chained calls never free the
  /// estimator.
  /// </summary>
  public Estimator setBootstrapSeed(int value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_setBootstrapSeed(swigCPtr, value);
    Estimator ret = new Estimator(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the DataFrameColumn fit, but the target is a DataFrame, which selects a different
  /// native entry point.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrame targetColumn) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Regression_Bagging_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn));
    Model ret = new Model(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
