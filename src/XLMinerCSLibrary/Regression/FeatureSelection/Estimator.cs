/*
 * Wraps a native regression feature-selection estimator behind a handle and forwards every
 * configuration read, write and operation to XLMinerNative. Each wrapper method makes one native
 * call with the stored handle, then checks XLMinerNative.SWIGPendingException and rethrows any
 * error the native side recorded. Only after that check does it return the result, wrapped in a
 * managed type. The properties layer plain managed values (string, double[], int[], string[]) over
 * the native getters and setters by converting through Util.convert. Settings are placed on the
 * estimator first, then fit turns input data and a target into a Model, and Dispose releases the
 * native object only when this wrapper owns it.
 */
namespace XLMiner.Regression.FeatureSelection {
  using System;
  using System.Runtime.InteropServices;

  public class Estimator : IDisposable {
    /// <summary>
    /// Handle to the native estimator, with this wrapper as its managed reference so the wrapper
    /// stays reachable while a native call that receives the handle is running; it becomes a zero
    /// handle after Dispose.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object on Dispose; wrappers returned by the
    /// setters are built with false, so disposing them frees nothing.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Adopts an existing native pointer as is; cMemoryOwn alone decides whether Dispose will later
    /// delete it.
    /// </summary>
    internal Estimator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Used to pass this estimator into native calls; a null estimator becomes a zero handle
    /// instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(Estimator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~Estimator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock stops a finalizer and an explicit Dispose from both deleting the native object.
    /// Ownership is cleared before the delete and the handle zeroed afterwards, so a second call
    /// sees a zero handle and does nothing. A non-owning wrapper only drops its handle. The
    /// disposing flag is not consulted.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            XLMinerNative.delete_XLMiner_Regression_FeatureSelection_Estimator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Reads the text of the non-owning WString from getName; the setter converts the string to a
    /// WString and ignores the wrapper setName returns.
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
    /// The getter converts the non-owning native Vector into a double[]; the setter converts the
    /// array into a Vector for setWeights and discards the returned wrapper.
    /// </summary>
    public double[] Weights {
      get {
        return Util.convert( getWeights() );
      }
      set {
        setWeights(Util.convert(value));
      }
    }

    /// <summary>
    /// Same conversion pattern as Weights, using IntVector and int[].
    /// </summary>
    public int[] CategoricalFeaturesOffsets {
      get {
        return Util.convert( getCategoricalFeaturesOffsets() );
      }
      set {
        setCategoricalFeaturesOffsets(Util.convert(value));
      }
    }

    /// <summary>
    /// Same conversion pattern as Weights, using StringVector and string[].
    /// </summary>
    public string[] CategoricalFeaturesNames {
      get {
        return Util.convert( getCategoricalFeaturesNames() );
      }
      set {
        setCategoricalFeaturesNames(Util.convert(value));
      }
    }

    /// <summary>
    /// The algorithm crosses to and from native code as an int; getMethod and setMethod do the
    /// casts.
    /// </summary>
    public XLMiner.FeatureSelection.Algorithm Method {
      get {
        return getMethod();
      }
      set {
        setMethod(value);
      }
    }

    public bool FitIntercept {
      get {
        return getFitIntercept();
      }
      set {
        setFitIntercept(value);
      }
    }

    public double FIn {
      get {
        return getFIn();
      }
      set {
        setFIn(value);
      }
    }

    public double FOut {
      get {
        return getFOut();
      }
      set {
        setFOut(value);
      }
    }

    public int MaxSubsetSize {
      get {
        return getMaxSubsetSize();
      }
      set {
        setMaxSubsetSize(value);
      }
    }

    public int MaxNumSubsetsExhaustive {
      get {
        return getMaxNumSubsetsExhaustive();
      }
      set {
        setMaxNumSubsetsExhaustive(value);
      }
    }

    /// <summary>
    /// Built on the private toString, whose WString is owning, so its native buffer is freed once
    /// that wrapper is disposed or finalized.
    /// </summary>
    public override string ToString() {
      return toString().data();
    }

    /// <summary>
    /// Creates a fresh native estimator and owns it; the pending-exception check runs after the
    /// chained constructor has already stored the handle.
    /// </summary>
    public Estimator() : this(XLMinerNative.new_XLMiner_Regression_FeatureSelection_Estimator__SWIG_0(), true) {
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds a new native estimator from the given one and owns the result; a null argument is
    /// passed as a zero handle.
    /// </summary>
    public Estimator(Estimator estimator) : this(XLMinerNative.new_XLMiner_Regression_FeatureSelection_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true) {
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Checks the estimator with no data; the overload below also passes specific input data and a
    /// target column to the native check.
    /// </summary>
    public bool isValid() {
      bool ret = XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_isValid__SWIG_0(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isValid(DataFrame inputData, DataFrameColumn targetColumn) {
      bool ret = XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Runs the native reset on this estimator; the managed handle and ownership are left
    /// unchanged.
    /// </summary>
    public void reset() {
      XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_reset(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns an owning DataFrame, so its native memory is released when that wrapper is disposed
    /// or finalized.
    /// </summary>
    public DataFrame toDataFrame() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_toDataFrame(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Hands the WString to native code by handle; nothing is returned, so failure shows only as
    /// the rethrown pending exception.
    /// </summary>
    public void fromLorrolorString(WString lorrolorString) {
      XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns an owning WString, unlike the non-owning one from getName.
    /// </summary>
    public WString toLorrolor() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_toLorrolor(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Fits against a single target column and returns an owning Model; the exception check happens
    /// after the Model wrapper has been created.
    /// </summary>
    public Model fit(DataFrame inputData, DataFrameColumn targetColumn) {
      Model ret = new Model(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_fit__SWIG_0(swigCPtr, DataFrame.getCPtr(inputData), DataFrameColumn.getCPtr(targetColumn)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same as the overload above, but the target is a DataFrame, which maps to a separate native
    /// overload.
    /// </summary>
    public Model fit(DataFrame inputData, DataFrame targetColumn) {
      Model ret = new Model(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_fit__SWIG_1(swigCPtr, DataFrame.getCPtr(inputData), DataFrame.getCPtr(targetColumn)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning: this wrapper never frees the native string it views.
    /// </summary>
    public WString getName() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each setter returns a non-owning Estimator over the pointer the native setter returns, which
    /// allows call chaining; disposing that wrapper never deletes a native object.
    /// </summary>
    public Estimator setName(WString name) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The int from native code is cast straight to the enum with no range check, so any int value
    /// comes back as that enum type.
    /// </summary>
    public XLMiner.FeatureSelection.Algorithm getMethod() {
      int ret = XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getMethod(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return (XLMiner.FeatureSelection.Algorithm)ret;
    }

    public Estimator setMethod(XLMiner.FeatureSelection.Algorithm value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setMethod(swigCPtr, (int)value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool getFitIntercept() {
      bool ret = XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getFitIntercept(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setFitIntercept(bool fitIntercept) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setFitIntercept(swigCPtr, fitIntercept), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getFIn() {
      double ret = XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getFIn(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setFIn(double value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setFIn(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getFOut() {
      double ret = XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getFOut(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setFOut(double value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setFOut(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getMaxSubsetSize() {
      int ret = XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getMaxSubsetSize(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setMaxSubsetSize(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setMaxSubsetSize(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getMaxNumSubsetsExhaustive() {
      int ret = XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getMaxNumSubsetsExhaustive(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setMaxNumSubsetsExhaustive(int value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setMaxNumSubsetsExhaustive(swigCPtr, value), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning Vector; the Weights property converts it to a managed array.
    /// </summary>
    public Vector getWeights() {
      Vector ret = new Vector(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getWeights(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setWeights(Vector value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setWeights(swigCPtr, Vector.getCPtr(value)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning IntVector, converted to int[] by CategoricalFeaturesOffsets.
    /// </summary>
    public IntVector getCategoricalFeaturesOffsets() {
      IntVector ret = new IntVector(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getCategoricalFeaturesOffsets(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setCategoricalFeaturesOffsets(IntVector value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setCategoricalFeaturesOffsets(swigCPtr, IntVector.getCPtr(value)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the other categorical getters this returns an owning DataFrame, and it has no
    /// matching setter or property.
    /// </summary>
    public DataFrame getCategoricalFeaturesInfo() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getCategoricalFeaturesInfo(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Non-owning StringVector, converted to string[] by CategoricalFeaturesNames.
    /// </summary>
    public StringVector getCategoricalFeaturesNames() {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_getCategoricalFeaturesNames(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Estimator setCategoricalFeaturesNames(StringVector value) {
      Estimator ret = new Estimator(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_setCategoricalFeaturesNames(swigCPtr, StringVector.getCPtr(value)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    private WString toString() {
      WString ret = new WString(XLMinerNative.XLMiner_Regression_FeatureSelection_Estimator_toString(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
