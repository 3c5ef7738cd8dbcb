/*
 * Wraps a native BigData summarizer in a managed object that holds a handle and an ownership flag,
 * released by Dispose or the finalizer. Callers configure it mostly through properties that
 * forward to fluent setters, converting managed strings to WString and string arrays to
 * StringVector with Util.convert, and back on read. run, summarizeAndCount and submit call into
 * the native object and return owned result wrappers or a string, while jobStatus, results,
 * summaryAndCountResults, clusterInfo, durationInfo, numRows and schema read further state back.
 * After each native call, a pending-exception check rethrows any error the native side recorded.
 */
namespace XLMiner.BigData
{
	using System;
	using System.Runtime.InteropServices;

public class Summarizer : IDisposable {
  /// <summary>
  /// Native summarizer handle; Dispose replaces it with a zero handle, so later Dispose calls do
  /// nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only for wrappers made by the public constructors; the setters return wrappers with
  /// false, and disposing those never deletes the native summarizer.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal Summarizer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null Summarizer becomes a zero handle, which is what the copy constructor forwards when
  /// given null.
  /// </summary>
  internal static HandleRef getCPtr(Summarizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~Summarizer() {
    Dispose(false);
  }
  
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }
  
  /// <summary>
  /// Locks the instance, clears the ownership flag before deleting and zeroes the handle afterward,
  /// so a second call, or one on an unowned wrapper, never deletes twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_BigData_Summarizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    set {
      // Converts the string to a WString and discards the non-owning wrapper that setName returns.
      this.setName(Util.convert(value));
    } 
    get {
      // getName wraps the native string without ownership; data() yields its managed text.
      return this.getName().data();
    } 
  }

  public string FileLocation {
    set {
      this.setFileLocation(Util.convert(value));
    } 
    get {
      return this.getFileLocation().data();
    } 
  }

  public string SparkServer {
    set {
      this.setSparkServer(Util.convert(value));
    } 
    get {
      return this.getSparkServer().data();
    } 
  }

  /// <summary>
  /// Passed to native code as the enum's int value and cast back on read.
  /// </summary>
  public Format DataFormat {
    set {
      this.setDataFormat(value);
    } 
    get {
      return this.getDataFormat();
    } 
  }

  public XLMiner.BigData.Summarization.AggregationType AggregationType {
    set {
      this.setAggregationType(value);
    } 
    get {
      return this.getAggregationType();
    } 
  }

  public bool ComputeGroupCounts {
    set {
      this.setComputeGroupCounts(value);
    } 
    get {
      return this.getComputeGroupCounts();
    } 
  }

  /// <summary>
  /// Same string round trip as Name, through setDelimiter and getDelimiter.
  /// </summary>
  public string Delimiter {
    set {
      this.setDelimiter(Util.convert(value));
    } 
    get {
      return this.getDelimiter().data();
    } 
  }

  public bool HeaderExist {
    set {
      this.setHeaderExist(value);
    } 
    get {
      return this.getHeaderExist();
    } 
  }

  /// <summary>
  /// Same string round trip as Name; the getter returns the stored key text through
  /// getAWSS3AccessKey.
  /// </summary>
  public string AWSS3AccessKey {
    set {
      this.setAWSS3AccessKey(Util.convert(value));
    } 
    get {
      return this.getAWSS3AccessKey().data();
    } 
  }

  public string AWSS3SecretKey {
    set {
      this.setAWSS3SecretKey(Util.convert(value));
    } 
    get {
      return this.getAWSS3SecretKey().data();
    } 
  }

  public bool AWSS3 {
    set {
      this.setAWSS3(value);
    } 
    get {
      return this.getAWSS3();
    } 
  }

  /// <summary>
  /// Util.convert turns the array into a StringVector for the native setter, and turns the native
  /// StringVector back into a new string[] on read.
  /// </summary>
  public string[] SelectedVariables {
    set {
      this.setSelectedVariables(value);
    } 
    get {
      return this.getSelectedVariables();
    }
  }

  public string[] getSelectedVariables() {
      // iGetSelectedVariables wraps the native vector without ownership; the conversion produces a
      // separate managed array for the caller.
      return Util.convert(this.iGetSelectedVariables());
  }

  /// <summary>
  /// Unlike the native-backed setters, this returns this itself, so chaining continues on the
  /// owning wrapper; the non-owning wrapper from iSetSelectedVariables is dropped.
  /// </summary>
  public Summarizer setSelectedVariables(string[] value) {
      this.iSetSelectedVariables(Util.convert(value));
      return this;
  }

  public string[] GroupingVariables {
    set {
      this.setGroupingVariables(value);
    } 
    get {
      return this.getGroupingVariables();
    }
  }

  public string[] getGroupingVariables() {
      return Util.convert(this.iGetGroupingVariables());
  }

  /// <summary>
  /// Returns this, like setSelectedVariables, rather than a new non-owning wrapper.
  /// </summary>
  public Summarizer setGroupingVariables(string[] value) {
      this.iSetGroupingVariables(Util.convert(value));
      return this;
  }

  public string[] inferSchema() {
    // iInferSchema returns an owned StringVector, which is converted to a managed array here.
    return Util.convert(this.iInferSchema());
  }

  public string submit() {
    // Returns the managed text of the owned WString from iSubmit.
    return this.iSubmit().data();
  }

  public override string ToString() {
    return this.toString().data();
  }

  /// <summary>
  /// Static, so no summarizer instance is needed; the enum goes in as an int and the returned
  /// WString is wrapped with ownership true.
  /// </summary>
  public static WString getAggregationString(XLMiner.BigData.Summarization.AggregationType aggType) {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_getAggregationString((int)aggType), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The chained constructor stores the owned handle before this check, so if it throws, the
  /// finalizer can still release the native object.
  /// </summary>
  public Summarizer() : this(XLMinerNative.new_XLMiner_BigData_Summarizer__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a separate native summarizer from the given one and owns it; a null argument reaches
  /// native code as a zero handle.
  /// </summary>
  public Summarizer(Summarizer reducer) : this(XLMinerNative.new_XLMiner_BigData_Summarizer__SWIG_1(Summarizer.getCPtr(reducer)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = XLMinerNative.XLMiner_BigData_Summarizer_isValid(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reset() {
    XLMinerNative.XLMiner_BigData_Summarizer_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Summarizer_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_BigData_Summarizer_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DataFrame is wrapped as owned, so the caller must dispose it.
  /// </summary>
  public DataFrame run() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Summarizer_run(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iSubmit() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_iSubmit(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame results() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Summarizer_results(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owned DataFrameVector rather than one DataFrame; the caller disposes it.
  /// </summary>
  public DataFrameVector summarizeAndCount() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_BigData_Summarizer_summarizeAndCount(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector summaryAndCountResults() {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_BigData_Summarizer_summaryAndCountResults(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to JobStatus with no range check, so an unknown value becomes an
  /// unnamed enum value instead of throwing.
  /// </summary>
  public JobStatus jobStatus() {
    int ret = XLMinerNative.XLMiner_BigData_Summarizer_jobStatus(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (JobStatus)ret;
  }

  /// <summary>
  /// Private; inferSchema converts this owned vector into a string[].
  /// </summary>
  private StringVector iInferSchema() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_BigData_Summarizer_iInferSchema(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owned StringVector returned as is, with no managed conversion.
  /// </summary>
  public StringVector solverDatasets() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_BigData_Summarizer_solverDatasets(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame clusterInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Summarizer_clusterInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame durationInfo() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Summarizer_durationInfo(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numRows() {
    int ret = XLMinerNative.XLMiner_BigData_Summarizer_numRows(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector schema() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_BigData_Summarizer_schema(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Getters returning WString or StringVector pass false for ownership, unlike run or toLorrolor,
  /// so these wrappers leave the native memory to the summarizer.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No property wraps this flag; only getAsync and setAsync reach it.
  /// </summary>
  public bool getAsync() {
    bool ret = XLMinerNative.XLMiner_BigData_Summarizer_getAsync(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getFileLocation() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_getFileLocation(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getSparkServer() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_getSparkServer(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; getSelectedVariables converts this non-owning vector into a managed array.
  /// </summary>
  private StringVector iGetSelectedVariables() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_BigData_Summarizer_iGetSelectedVariables(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to Format with no range check.
  /// </summary>
  public Format getDataFormat() {
    int ret = XLMinerNative.XLMiner_BigData_Summarizer_getDataFormat(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (Format)ret;
  }

  public WString getDelimiter() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_getDelimiter(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getHeaderExist() {
    bool ret = XLMinerNative.XLMiner_BigData_Summarizer_getHeaderExist(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getAWSS3AccessKey() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_getAWSS3AccessKey(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getAWSS3SecretKey() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_getAWSS3SecretKey(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getAWSS3() {
    bool ret = XLMinerNative.XLMiner_BigData_Summarizer_getAWSS3(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; getGroupingVariables converts this non-owning vector into a managed array.
  /// </summary>
  private StringVector iGetGroupingVariables() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_BigData_Summarizer_iGetGroupingVariables(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getComputeGroupCounts() {
    bool ret = XLMinerNative.XLMiner_BigData_Summarizer_getComputeGroupCounts(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.BigData.Summarization.AggregationType getAggregationType() {
    int ret = XLMinerNative.XLMiner_BigData_Summarizer_getAggregationType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (XLMiner.BigData.Summarization.AggregationType)ret;
  }

  /// <summary>
  /// No property wraps the job ID; it is reached only through getJobID and setJobID.
  /// </summary>
  public WString getJobID() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_getJobID(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each native-backed setter wraps the returned pointer without ownership, which allows chaining;
  /// disposing that wrapper never deletes the native summarizer.
  /// </summary>
  public Summarizer setName(WString name) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setAsync(bool value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setAsync(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setFileLocation(WString value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setFileLocation(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setSparkServer(WString value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setSparkServer(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; callers go through setSelectedVariables, which builds the StringVector from a string
  /// array.
  /// </summary>
  private Summarizer iSetSelectedVariables(StringVector value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_iSetSelectedVariables(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setDataFormat(Format value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setDataFormat(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setDelimiter(WString value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setDelimiter(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setHeaderExist(bool value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setHeaderExist(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setAWSS3AccessKey(WString value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setAWSS3AccessKey(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setAWSS3SecretKey(WString value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setAWSS3SecretKey(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setAWSS3(bool value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setAWSS3(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; setGroupingVariables builds the StringVector and calls this.
  /// </summary>
  private Summarizer iSetGroupingVariables(StringVector value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_iSetGroupingVariables(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setComputeGroupCounts(bool value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setComputeGroupCounts(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setAggregationType(XLMiner.BigData.Summarization.AggregationType value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setAggregationType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setJobID(WString value) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setJobID(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No property wraps the model name; it is reached only through getModelName and setModelName.
  /// </summary>
  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Summarizer setModelName(WString name) {
    Summarizer ret = new Summarizer(XLMinerNative.XLMiner_BigData_Summarizer_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private because ToString exposes the same text as a managed string.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_BigData_Summarizer_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
