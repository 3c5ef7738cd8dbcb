namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A named description of a connection and how to use it.
/// </summary>
/// <remarks>An object of this class defines a mechanism to access data from a given connection: the connection,
/// its type, selection, content, direction and whether it is used.</remarks>
public class DataSource : IDisposable {
  /// <summary>
  /// Wraps a native data source. swigCMemOwn decides whether Dispose or the finalizer deletes it,
  /// and that happens at most once.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef keeps this wrapper alive for the length of each native call, so the finalizer cannot
  /// free the source mid-call.
  /// </summary>
  internal DataSource(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataSource() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_DataSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Gets the name of this DataSource. </summary>
  public string name {
    set {
      // Every string property converts through XLMiner.Util.convert and stores the result through
      // a private WString property that writes the native field.
      iName = XLMiner.Util.convert(value);
    } 
    get {
      // The private getter's wrapper does not own the string. data() is read immediately.
      return iName.data();
    } 
  }

  /// <summary>
  /// Gets or sets the type of connection that this DataSource is describing.
  /// </summary>
  public string type {
    set {
      iType = XLMiner.Util.convert(value);
    } 
    get {
      return iType.data();
    } 
  }

  /// <summary>
  /// Gets or sets the connection of this DataSource.
  /// </summary>
  public string connection {
    set {
      iConnection = XLMiner.Util.convert(value);
    } 
    get {
      return iConnection.data();
    } 
  }

  /// <summary>
  /// Gets or sets the selection of this DataSource.
  /// </summary>
  public string selection {
    set {
      iSelection = XLMiner.Util.convert(value);
    } 
    get {
      return iSelection.data();
    } 
  }

  /// <summary>
  /// Gets or sets the content of this DataSource.
  /// </summary>
  public string content {
    set {
      iContent = XLMiner.Util.convert(value);
    } 
    get {
      return iContent.data();
    } 
  }

  /// <summary>
  /// Gets or sets the direction of this DataSource.
  /// </summary>
  public string direction {
    set {
      iDirection = XLMiner.Util.convert(value);
    } 
    get {
      return iDirection.data();
    } 
  }

  /// <summary>
  /// Gets the flag that specifies if this DataSource is used.
  /// </summary>
  /// <value> True if it is to be accessed.</value>
  public bool isUsed {
    set {
      // Flags are written straight to the native field. Failures come out only through the pending
      // check that follows.
      XLMinerNative.DAG_Lorrolor_DataSource_isUsed_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = XLMinerNative.DAG_Lorrolor_DataSource_isUsed_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Gets the flag that tells whether this DataSource is a stage binding.
  /// </summary>
  /// <value> Flag value.</value>
  public bool isStageBinding {
    set {
      // Same direct native write as isUsed.
      XLMinerNative.DAG_Lorrolor_DataSource_isStageBinding_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = XLMinerNative.DAG_Lorrolor_DataSource_isStageBinding_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Gets the flag that tells if the source is a miner model that has been trained.
  /// </summary>
  /// <value> True iff this data source is a miner model that's been trained.</value>
  public bool isFittedDMModel {
    set {
      // Only records the flag. Setting it does not check whether the source is actually a fitted
      // model.
      XLMinerNative.DAG_Lorrolor_DataSource_isFittedDMModel_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = XLMinerNative.DAG_Lorrolor_DataSource_isFittedDMModel_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Private WString layer behind name. A zero native pointer maps to null rather than to a
  /// wrapper.
  /// </summary>
  private XLMiner.WString iName {
    set {
      XLMinerNative.DAG_Lorrolor_DataSource_iName_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_DataSource_iName_get(swigCPtr);
      // Built with ownership false, so disposing the returned wrapper never frees the field's
      // string.
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iType {
    set {
      XLMinerNative.DAG_Lorrolor_DataSource_iType_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_DataSource_iType_get(swigCPtr);
      // Same null mapping and non-owning wrapper as iName. The other private string properties
      // follow this pattern too.
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iConnection {
    set {
      XLMinerNative.DAG_Lorrolor_DataSource_iConnection_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_DataSource_iConnection_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iSelection {
    set {
      XLMinerNative.DAG_Lorrolor_DataSource_iSelection_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_DataSource_iSelection_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iContent {
    set {
      XLMinerNative.DAG_Lorrolor_DataSource_iContent_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_DataSource_iContent_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iDirection {
    set {
      XLMinerNative.DAG_Lorrolor_DataSource_iDirection_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_DataSource_iDirection_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString toString() {
    // The caller owns the result. ToString reads it and leaves it for the finalizer to delete.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_DataSource_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructs an empty data source.
  /// </summary>
  public DataSource() : this(XLMinerNative.new_DAG_Lorrolor_DataSource(), true) {
    // Ownership is already set when this check runs, so if it throws, the finalizer still deletes
    // any non-zero pointer that was allocated.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
