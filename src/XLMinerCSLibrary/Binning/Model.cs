/*
 * Wraps a native fitted binning model that transforms DataFrames, reports break points, frequency
 * tables and per-column settings, and exports itself as PMML, JSON, Lorrolor text or DataFrames.
 * Other than copying an existing Model, the code shown creates models only through Estimator.fit,
 * which gives the caller an owned wrapper. After every native call a check rethrows any exception
 * the native side left pending. The nested NumBinsType, BinValueType and RankParam classes expose
 * per-column methods as string-keyed indexers, and only the bin count is read-only. Dispose
 * deletes the native model once, and only when this wrapper owns it.
 */
using System.Runtime.InteropServices;

namespace XLMiner.Binning {
public class Model : global::System.IDisposable {
  /// <summary>
  /// Native model address. Dispose sets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// False for the borrowed models returned by the set methods, so disposing those never deletes
  /// the native model.
  /// </summary>
  protected bool swigCMemOwn;

  internal Model(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model maps to a zero handle. The copy constructor and native calls rely on this instead
  /// of a null check.
  /// </summary>
  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so that Dispose and the finalizer cannot both delete. The ownership flag is cleared
  /// before the delete and the handle zeroed after, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Binning_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Read-only per-column view, because its indexer has no setter.
  /// </summary>
  public NumBinsType NumBins { get{
	return new NumBinsType(this); } 
  }
	
  /// <summary>
  /// Each read returns a new indexer bound to this model.
  /// </summary>
  public BinValueType BinValueOption { get{
	return new BinValueType(this); } 
  }
	
  /// <summary>
  /// Returns the nested indexer class, not an XLMiner.Binning.RankParam object.
  /// </summary>
  public RankParam Rank { get{
	return new RankParam(this); } 
  }
  
  /// <summary>
  /// Setter converts value and ignores the borrowed Model that setName returns.
  /// </summary>
  public string Name { 
	  get{
		return getName().data(); }
	  set {	
		setName(Util.convert(value));
	  } 
  }
  
  public override string ToString()
  {
    return toString().data();
  }
  
  /// <summary>
  /// Takes the text from the owned WString returned by the private iToPMML overload.
  /// </summary>
  public string toPMML()
  {
	return iToPMML().data();
  }

  /// <summary>
  /// Converts fileName and passes it to the native iToPMML overload that takes a file name. It
  /// returns nothing.
  /// </summary>
  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }
	
  /// <summary>
  /// The only public constructor. It builds an owned native model from model, and a null model is
  /// passed as a zero handle.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Binning_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned DataFrame produced natively from input.
  /// </summary>
  public DataFrame transform(DataFrame input) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Binning_Model_transform__SWIG_1(swigCPtr, DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is an owned DataFrameVector that the caller should dispose.
  /// </summary>
  public DataFrameVector getFrequencyTable(DataFrame input) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Binning_Model_getFrequencyTable(swigCPtr, DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned DataFrameVector. It needs no input data, unlike getFrequencyTable.
  /// </summary>
  public DataFrameVector getBreakPoints() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Binning_Model_getBreakPoints(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload returns a DataFrame. The getNumBins(colName) overload returns a single int for
  /// one column.
  /// </summary>
  public DataFrame getNumBins() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Binning_Model_getNumBins__SWIG_0(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned result, like the other DataFrameVector getters.
  /// </summary>
  public DataFrameVector toDataFrameVector() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Binning_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_Model_toJSON__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Binning_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returned without ownership, so disposing the WString frees nothing.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called by the read-only NumBins indexer after it converts the label.
  /// </summary>
  public int getNumBins(WString colName) {
    int ret = XLMinerNative.XLMiner_Binning_Model_getNumBins__SWIG_1(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast from the native int. It is fully qualified because the nested BinValueType class shadows
  /// the name inside Model.
  /// </summary>
  public XLMiner.Binning.BinValueType getBinValueOption(WString colName) {
    XLMiner.Binning.BinValueType ret = (XLMiner.Binning.BinValueType)XLMinerNative.XLMiner_Binning_Model_getBinValueOption(swigCPtr, WString.getCPtr(colName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned RankParam for colName that the caller should dispose. The Rank indexer hands
  /// it back unchanged.
  /// </summary>
  public XLMiner.Binning.RankParam getRank(WString colName) {
    XLMiner.Binning.RankParam ret = new XLMiner.Binning.RankParam(XLMinerNative.XLMiner_Binning_Model_getRank(swigCPtr, WString.getCPtr(colName)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned StringVector from the native model.
  /// </summary>
  public StringVector getColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Binning_Model_getColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Binning_Model_getIndexColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other set methods, it wraps the returned pointer without ownership.
  /// </summary>
  public Model setName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Binning_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The option is passed to native code as an int.
  /// </summary>
  public Model setBinValueOption(WString colName, XLMiner.Binning.BinValueType binValueType) {
    Model ret = new Model(XLMinerNative.XLMiner_Binning_Model_setBinValueOption(swigCPtr, WString.getCPtr(colName), (int)binValueType), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// rankParam is passed by handle, and null becomes a zero handle.
  /// </summary>
  public Model setRank(WString colName, XLMiner.Binning.RankParam rankParam) {
    Model ret = new Model(XLMinerNative.XLMiner_Binning_Model_setRank(swigCPtr, WString.getCPtr(colName), XLMiner.Binning.RankParam.getCPtr(rankParam)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native accessor from getName. Its result is also returned without ownership.
  /// </summary>
  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Binning_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs ToString. The WString is owned.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Binning_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private. The public toPMML(string) reaches it after converting the file name.
  /// </summary>
  private void iToPMML(WString fileName) {
    XLMinerNative.XLMiner_Binning_Model_iToPMML__SWIG_2(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Indexer with only a getter, so a per-column bin count cannot be set through Model.
/// </summary>
public class NumBinsType
{
	private readonly Model _model;
	internal NumBinsType(Model model)
	{
		_model = model;
	}
	public int this[string label]
	{
	  get {
		return _model.getNumBins(Util.convert(label)); }
	}
}

/// <summary>
/// Reads and writes the per-column bin value option through the model. Each access converts the
/// label.
/// </summary>
public class BinValueType
{
	private readonly Model _model;
	internal BinValueType(Model model)
	{
		_model = model;
	}
	public XLMiner.Binning.BinValueType this[string label]
	{
	  get {
		return _model.getBinValueOption(Util.convert(label)); }
	  set {	
		_model.setBinValueOption(Util.convert(label), value);
	  } 
	}
}

/// <summary>
/// Shadows XLMiner.Binning.RankParam inside Model, so its indexer names the outer type in full.
/// </summary>
public class RankParam
{
	private readonly Model _model;
	internal RankParam(Model model)
	{
		_model = model;
	}
	/// <summary>
	/// Assigning model.Rank["age"] = r calls setRank with the converted label and r's handle.
	/// Reading returns an owned RankParam from getRank.
	/// </summary>
	public XLMiner.Binning.RankParam this[string label]
	{
	  get {
		return _model.getRank(Util.convert(label)); }
	  set {	
		_model.setRank(Util.convert(label), value);
	  } 
	}
}
}
}
