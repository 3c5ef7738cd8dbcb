/*
 * Wraps a native scaler model as a disposable managed object whose calls go to XLMinerNative
 * through a stored HandleRef, each followed by a check that rethrows any pending native exception.
 * A model comes from copying another Model or from the internal pointer constructor. transform and
 * reverseTransform then take a DataFrame by handle and return a new owned one. Per-column values
 * are read through the Shift, Scale and IsScaled indexer objects, which convert the column name
 * with Util.convert and call getShift, getScale or isScaled on the model.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Scaler {
  public class Model : IDisposable {
    /// <summary>
    /// Native model pointer paired with this wrapper; Dispose sets it to a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Decides whether Dispose deletes the native model; it is false for wrappers returned by
    /// setName and setModelName.
    /// </summary>
    protected bool swigCMemOwn;

    internal Model(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr    = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null model becomes a zero handle, so the copy constructor can pass it to native code
    /// without a managed null check.
    /// </summary>
    internal static HandleRef getCPtr(Model obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Model() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    public string Name {
      get {
        return getName().data();
      }
      set {
        setName(Util.convert(value));
      }
    }
    override public string ToString() {
      return toString().data();
    }
    /// <summary>
    /// The zero-handle test makes repeat calls no-ops, and the ownership flag is cleared before the
    /// native delete, so the delete runs at most once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            XLMinerNative.delete_XLMiner_Scaler_Model(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The indexer helper holds only the model reference, and nothing is cached: model.Shift["x"]
    /// converts "x" with Util.convert and calls getShift on each access.
    /// </summary>
    public class ShiftType {
      private readonly Model _model;
      internal ShiftType(Model model) { _model = model; }

      public double this[string colName] {
        get {
          return _model.getShift(Util.convert(colName));
        }
      }
    };
    /// <summary>
    /// A new helper is created on every access of Shift; it is lightweight because it stores only
    /// this model.
    /// </summary>
    public ShiftType Shift { get { return new ShiftType(this); } }

    public class ScaleType {
      private readonly Model _model;
      internal ScaleType(Model model) { _model = model; }

      public double this[string colName] {
        get {
          return _model.getScale(Util.convert(colName));
        }
      }
    };
    public ScaleType Scale { get { return new ScaleType(this); } }

    public class IsScaledType {
      private readonly Model _model;
      internal IsScaledType(Model model) { _model = model; }

      public bool this[string colName] {
        get {
          return _model.isScaled(Util.convert(colName));
        }
      }
    };
    /// <summary>
    /// Same pattern as Shift and Scale, but it returns the bool from isScaled.
    /// </summary>
    public IsScaledType IsScaled { get { return new IsScaledType(this); } }

    public string toPMML() {
      return iToPMML().data();
    }

    /// <summary>
    /// Sends the converted file name to the private native export and returns nothing; the
    /// parameterless overload returns the text instead.
    /// </summary>
    public void toPMML(string fileName) {
      iToPMML(Util.convert(fileName));
    }

    /// <summary>
    /// Copy constructor: the new wrapper owns what native copy construction returns, and a null
    /// model is passed as a zero handle.
    /// </summary>
    public Model(Model model) : this(XLMinerNative.new_XLMiner_Scaler_Model__SWIG_0(Model.getCPtr(model)), true) {
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    public DataFrame toDataFrame() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scaler_Model_toDataFrame(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    private WString iToPMML() {
      WString ret = new WString(XLMinerNative.XLMiner_Scaler_Model_iToPMML__SWIG_1(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString toJSON() {
      WString ret = new WString(XLMinerNative.XLMiner_Scaler_Model_toJSON__SWIG_1(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString toLorrolor() {
      WString ret = new WString(XLMinerNative.XLMiner_Scaler_Model_toLorrolor(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public void fromLorrolorString(WString lorrolorString) {
      XLMinerNative.XLMiner_Scaler_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    public DataFrame transform(DataFrame data) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scaler_Model_transform(swigCPtr, DataFrame.getCPtr(data)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Counterpart of transform: data goes by handle, the caller keeps its ownership, and the
    /// returned DataFrame is owned.
    /// </summary>
    public DataFrame reverseTransform(DataFrame data) {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scaler_Model_reverseTransform(swigCPtr, DataFrame.getCPtr(data)), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isScaled(WString colName) {
      bool ret = XLMinerNative.XLMiner_Scaler_Model_isScaled(swigCPtr, WString.getCPtr(colName));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrame getStatistics() {
      DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Scaler_Model_getStatistics(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getShift(WString colName) {
      double ret = XLMinerNative.XLMiner_Scaler_Model_getShift(swigCPtr, WString.getCPtr(colName));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public double getScale(WString colName) {
      double ret = XLMinerNative.XLMiner_Scaler_Model_getScale(swigCPtr, WString.getCPtr(colName));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString getName() {
      // Non-owning string; the Name getter copies its text out immediately with data().
      WString ret = new WString(XLMinerNative.XLMiner_Scaler_Model_getName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Model setName(WString name) {
      // The returned wrapper is non-owning, so disposing or dropping it never frees the native
      // model.
      Model ret = new Model(XLMinerNative.XLMiner_Scaler_Model_setName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public WString getModelName() {
      WString ret = new WString(XLMinerNative.XLMiner_Scaler_Model_getModelName(swigCPtr), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public Model setModelName(WString name) {
      Model ret = new Model(XLMinerNative.XLMiner_Scaler_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StringVector getColNames() {
      // The caller owns the returned StringVector and frees it by disposing it.
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Scaler_Model_getColNames(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    public StringVector getIndexColNames() {
      StringVector ret = new StringVector(XLMinerNative.XLMiner_Scaler_Model_getIndexColNames(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    private WString toString() {
      WString ret = new WString(XLMinerNative.XLMiner_Scaler_Model_toString(swigCPtr), true);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Backs toPMML(string); any native failure is raised here by the pending-exception check
    /// instead of being returned.
    /// </summary>
    private void iToPMML(WString fileName) {
      XLMinerNative.XLMiner_Scaler_Model_iToPMML__SWIG_2(swigCPtr, WString.getCPtr(fileName));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

  }
}
