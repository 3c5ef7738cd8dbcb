/*
 * Wraps a native equal-count binning model behind a disposable managed handle; instances come from
 * Estimator.fit or from copying another model. Each method passes swigCPtr to a matching
 * XLMinerNative function and then rethrows any exception that call left pending. transform and
 * count accept either a single DataFrameColumn or a whole DataFrame and return new DataFrame
 * wrappers. toDataFrame, getColNames and getIndexColNames read information back from the model.
 * Name, ToString and toPMML convert between string and WString around the native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Binning.EqualCount {

public class Model : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper in a HandleRef; it is zeroed once disposed, after
  /// which further calls pass a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set for the wrappers this class must delete: the copy constructor and Estimator.fit pass true,
  /// while setName and setModelName pass false.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model yields a zero handle rather than an exception; that is what the copy constructor
  /// forwards for new Model(null).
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

  /// <summary>
  /// The flag is cleared before the native delete and the handle zeroed after it, all under the
  /// lock, so repeated Dispose calls plus the finalizer run the delete at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Binning_EqualCount_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read-only: unlike Estimator.NumBins there is no setter, because this class has no setNumBins
  /// to call.
  /// </summary>
  public int NumBins { get { return getNumBins(); } }	
  public string Name { get { return getName().data(); } set { setName(Util.convert(value)); } }
  public override string ToString() { return toString().data(); }
  /// <summary>
  /// Returns the PMML text by reading data() from the WString that the private iToPMML() wraps with
  /// ownership true.
  /// </summary>
  public string toPMML() { return iToPMML().data(); }
  /// <summary>
  /// Converts the file name with Util.convert and passes it to the native iToPMML overload; nothing
  /// is returned, so failures arrive only as the rethrown pending exception.
  /// </summary>
  public void toPMML( string fileName ) { iToPMML( Util.convert( fileName ) ); }	

  /// <summary>
  /// The only public constructor: it copies an existing model through native code and owns the
  /// result.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Binning_EqualCount_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Maps one column through the model; the DataFrame overload further down handles a whole frame,
  /// and both pass true as the ownership flag of the returned DataFrame.
  /// </summary>
  public DataFrame transform(DataFrameColumn inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Binning_EqualCount_Model_transform__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like transform, takes one column here or a whole frame in the overload below, and returns the
  /// native result in a new DataFrame wrapper.
  /// </summary>
  public DataFrame count(DataFrameColumn inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Binning_EqualCount_Model_count__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Binning_EqualCount_Model_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_EqualCount_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getName() {
    // getName and getModelName pass false as the ownership flag, while toString and iToPMML pass
    // true; the Name getter reads the value with data() right away.
    WString ret = new WString(XLMinerNative.XLMiner_Binning_EqualCount_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumBins() {
    int ret = XLMinerNative.XLMiner_Binning_EqualCount_Model_getNumBins(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Binning_EqualCount_Model_getColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Binning_EqualCount_Model_getIndexColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setName(WString name) {
    // Returns a non-owning Model over the native return value; the Name setter discards it, and
    // disposing it never deletes the native model.
    Model ret = new Model(XLMinerNative.XLMiner_Binning_EqualCount_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_EqualCount_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    // Follows the same pattern as setName, but for the value that getModelName reads.
    Model ret = new Model(XLMinerNative.XLMiner_Binning_EqualCount_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame transform(DataFrame inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Binning_EqualCount_Model_transform__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame count(DataFrame inputColumn) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Binning_EqualCount_Model_count__SWIG_2(swigCPtr, DataFrame.getCPtr(inputColumn)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_EqualCount_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs toPMML(string): the converted file name is passed by handle, and only the
  /// pending-exception check reports a failure.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Binning_EqualCount_Model_iToPMML__SWIG_2(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
