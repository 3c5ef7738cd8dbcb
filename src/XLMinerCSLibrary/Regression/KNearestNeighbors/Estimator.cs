/*
 * Wraps a native k-nearest-neighbors regression estimator that sits behind a handle, and exposes
 * its settings both as properties and as get/set methods. Each public method passes the handle to
 * a matching XLMinerNative function. It then rethrows any exception the native side left pending,
 * so a native failure shows up as a managed exception straight after the call. fit trains on input
 * data plus a target, given either as a DataFrameColumn or as a DataFrame, and returns a new Model
 * that owns its native object. The wrapper deletes its own native object on Dispose or
 * finalization only when it owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Regression.KNearestNeighbors {
public class Estimator : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper from being collected
  /// while a native call that uses it is still running, and Dispose sets it to zero so that later
  /// disposal does nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is false for the wrappers the setters
  /// return, which only point at an object without owning it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; null maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(Estimator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, but the delete path does not depend on that flag, so an owning
  /// wrapper that was never disposed still frees its object here.
  /// </summary>
  ~Estimator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released at this point, so finalization is no longer needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both running the delete. Example:
    // an owning wrapper disposed twice deletes on the first call, clears the flag and zeroes the
    // handle; the second call sees a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so this wrapper never claims an object it
          // has already handed to delete.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Regression_KNearestNeighbors_Estimator(swigCPtr);
        }
        // Non-owning wrappers also reach this line; they drop the pointer without deleting the
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    get {
      // getName yields a non-owning WString, and data() turns it into a managed string.
      return getName().data();
    } set {
      // setName returns an Estimator that does not own its object; it is discarded here, and
      // discarding it frees nothing native.
      setName(Util.convert(value));
    } 
  }

  public double[] Weights { 
    get {
      // Util.convert turns the Vector returned by getWeights into a double array.
      return Util.convert(getWeights());
    } set {
      setWeights(Util.convert(value));
    } 
  }

  public int NumNeighbors { 
    get {
      return getNumNeighbors();
    } set {
      setNumNeighbors(value);
    } 
  }

  public bool IncludeTies { 
    get {
      return getIncludeTies();
    } set {
      setIncludeTies(value);
    } 
  }

  public bool Stable { 
    get {
      return getStable();
    } set {
      setStable(value);
    } 
  }

  public XLMiner.KNearestNeighbors.WeightingScheme WeightingScheme { 
    get {
      // The native side passes the scheme as an int. getWeightingScheme casts it back to the enum,
      // and setWeightingScheme casts the enum to int.
      return getWeightingScheme();
    } set {
      setWeightingScheme(value);
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Creates a new native estimator that this wrapper owns; any pending native exception is thrown
  /// before the object can be used.
  /// </summary>
  public Estimator() : this(XLMinerNative.new_XLMiner_Regression_KNearestNeighbors_Estimator__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for a copy of another estimator, and this wrapper owns the copy. A null
  /// argument sends a zero handle through getCPtr.
  /// </summary>
  public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Regression_KNearestNeighbors_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes only this estimator's handle; the overload below also passes handles for the input
  /// frame and the target column.
  /// </summary>
  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_isValid__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid(DataFrame inputData, DataFrameColumn targetColumn) {
    bool ret = XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the WString's handle to the native loader. The paired toLorrolor returns an owning
  /// WString that the caller should dispose.
  /// </summary>
  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a Model that owns its native object, so the caller should dispose it. This overload
  /// takes the target as a DataFrameColumn; the later overload takes it as a DataFrame.
  /// </summary>
  public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // The WString is built as non-owning, so disposing it does not delete the native string it
    // points to.
    WString ret = new WString(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector getWeights() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_getWeights(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumNeighbors() {
    int ret = XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_getNumNeighbors(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIncludeTies() {
    bool ret = XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_getIncludeTies(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getStable() {
    bool ret = XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_getStable(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.KNearestNeighbors.WeightingScheme getWeightingScheme() {
    int ret = XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_getWeightingScheme(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.KNearestNeighbors.WeightingScheme)ret;
  }

  /// <summary>
  /// Each setter wraps the pointer returned by the native call in an Estimator that does not own
  /// it, so disposing that result never deletes the native object.
  /// </summary>
  public Estimator setName(WString name) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setWeights(Vector value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_setWeights(swigCPtr, Vector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setNumNeighbors(int value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_setNumNeighbors(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setIncludeTies(bool value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_setIncludeTies(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setStable(bool value) {
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_setStable(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Estimator setWeightingScheme(XLMiner.KNearestNeighbors.WeightingScheme value) {
    // The enum is cast to int before it crosses to native code, which mirrors the cast in
    // getWeightingScheme.
    Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_setWeightingScheme(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model fit(DataFrame inputData, DataFrame targetColumn) {
    Model ret = new Model(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_fit__SWIG_2(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; ToString calls it and unwraps the owning WString with data().
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Regression_KNearestNeighbors_Estimator_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
