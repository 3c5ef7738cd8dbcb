/*
 * Wraps a native boosting regression estimator in a .NET object: each public member forwards to an
 * XLMinerNative function with the held pointer, then rethrows any exception the native side left
 * pending. Callers set it up through the Name, NumWeakLearners and StepSize properties, the
 * chainable set methods, or setBaseEstimator with a decision tree, k-nearest-neighbors, linear or
 * neural network estimator. They then call fit, which returns a Boosting Model that owns its own
 * native object. Ownership is tracked per wrapper, so only wrappers built with cMemoryOwn true
 * delete the native object on Dispose or finalization.
 */
namespace XLMiner.Regression.Boosting {
using System;
using System.Runtime.InteropServices;

public class Estimator : IDisposable {
  /// <summary>
  /// The native pointer is paired with this object in a HandleRef, which keeps the wrapper
  /// reachable while a native call is using the pointer. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Wrappers returned by the set
  /// methods carry false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used by the public constructors and by methods that wrap pointers handed back from native
  /// code. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null estimator yields a zero handle, so native code receives a null pointer and nothing
  /// throws here.
  /// </summary>
  internal static HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs from both Dispose and the finalizer. The lock stops two callers from deleting the same
  /// pointer. Clearing swigCMemOwn before the delete and zeroing the handle afterwards turn any
  /// later call into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_Boosting_Estimator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// The setter discards the Estimator that setName returns. That wrapper does not own its pointer,
/// so its collection deletes nothing.
/// </summary>
public 	 string 	 Name { get 	 { return getName().data(); }  set { setName(Util.convert(value)); } } 
  
public 	 int 	 NumWeakLearners { get 	 { return getNumWeakLearners(); } set { setNumWeakLearners(value); }  } 
  
public 	 double 	 StepSize { get 	 { return getStepSize(); } set { setStepSize(value); }  } 

  public override string ToString() {
    return toString().data();
  }

  public Estimator() : this(XLMinerNative.new_XLMiner_Regression_Boosting_Estimator__SWIG_0(), true) {
    // Native failures are not thrown across the boundary. They are left pending and rethrown here,
    // and every wrapper method repeats this check right after its native call.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the new native object belongs to this wrapper. A null argument is sent as a
  /// zero pointer through getCPtr.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Regression_Boosting_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  bool isValid() {
    bool ret = XLMinerNative.XLMiner_Regression_Boosting_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the input frame and target column to the native validity check, whereas the
  /// parameterless overload passes only this estimator.
  /// </summary>
  public bool isValid(DataFrame inputData, DataFrameColumn targetColumn) {
    bool ret = XLMinerNative.XLMiner_Regression_Boosting_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Regression_Boosting_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned DataFrame owns its native object, so disposing it is the caller's job.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_Boosting_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_Boosting_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Trains on inputData against targetColumn and wraps the result as an owning Model, so disposing
  /// that Model deletes its native object.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_Boosting_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false: the WString reads memory held by the native estimator, and
  /// disposing it frees nothing.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_Boosting_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumWeakLearners() {
    int ret = XLMinerNative.XLMiner_Regression_Boosting_Estimator_getNumWeakLearners(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getStepSize() {
    double ret = XLMinerNative.XLMiner_Regression_Boosting_Estimator_getStepSize(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chainable setters each return a new non-owning wrapper over the pointer the native setter
  /// hands back. The result can be chained, but disposing it never frees the estimator.
  /// </summary>
  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_Boosting_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setNumWeakLearners(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_Boosting_Estimator_setNumWeakLearners(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four setBaseEstimator overloads take a decision tree, k-nearest-neighbors, linear model or
  /// neural network estimator, and each uses its own native entry point. A null argument is passed
  /// as a zero pointer.
  /// </summary>
  public Estimator setBaseEstimator(XLMiner.Regression.DecisionTree.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_Boosting_Estimator_setBaseEstimator__SWIG_0(swigCPtr, XLMiner.Regression.DecisionTree.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setBaseEstimator(XLMiner.Regression.KNearestNeighbors.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_Boosting_Estimator_setBaseEstimator__SWIG_1(swigCPtr, XLMiner.Regression.KNearestNeighbors.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setBaseEstimator(XLMiner.Regression.LinearModel.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_Boosting_Estimator_setBaseEstimator__SWIG_2(swigCPtr, XLMiner.Regression.LinearModel.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setBaseEstimator(XLMiner.Regression.NeuralNetwork.Estimator value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_Boosting_Estimator_setBaseEstimator__SWIG_3(swigCPtr, XLMiner.Regression.NeuralNetwork.Estimator.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setStepSize(double value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_Boosting_Estimator_setStepSize(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the DataFrameColumn overload, but the target arrives as a DataFrame. The returned
  /// Model is owning.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrame targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_Boosting_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
