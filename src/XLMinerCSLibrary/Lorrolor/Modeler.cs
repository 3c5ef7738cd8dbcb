/*
 * Wraps a native Lorrolor modeler behind a handle. Managed callers configure it with strings,
 * enums and a progress tracker, then solve a model text either in place or to a returned string.
 * Public properties and methods convert .NET strings to WString through Util.convert and call the
 * native-backed methods. WString results are turned back into strings. Every native call is
 * followed by a check of XLMinerNative.SWIGPendingException, so a failure on the native side is
 * rethrown as a managed exception right after that call. A wrapper owns its native object only
 * when built by a public constructor; setter results are non-owning wrappers.
 */
namespace XLMiner.Lorrolor {
using System;
using System.Runtime.InteropServices;

public class Modeler : global::System.IDisposable {
  /// <summary>
  /// Native pointer for this instance. Dispose resets it to IntPtr.Zero, and later calls then pass
  /// a zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers built with false only borrow the
  /// pointer and never free it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes a raw pointer returned by a native call; cMemoryOwn decides whether this wrapper will
  /// later free it.
  /// </summary>
  internal Modeler(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object to native calls; a null Modeler becomes a zero handle
  /// instead of throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(Modeler obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed; it releases through Dispose(false).
  /// </summary>
  ~Modeler() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the release keeps the finalizer from running a second pass over an
  /// already cleared handle.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose with the finalizer. Trace for an owning wrapper with a
  /// nonzero handle: it clears swigCMemOwn, deletes the native object and zeroes the handle; a
  /// second call sees IntPtr.Zero and does nothing. A non-owning wrapper only zeroes its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means a repeated pass cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Lorrolor_Modeler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

	/// <summary>
	/// The setter discards the wrapper returned by setName. The getter turns the WString back into
	/// a string through Util.convert rather than data().
	/// </summary>
	public string Name {
		set {
        setName(Util.convert(value));  
     }
     get {
      return Util.convert(getName());  
     }
  }
  /// <summary>
  /// Returns nothing, unlike solveToString; any native failure is rethrown by the pending-exception
  /// check inside iSolve.
  /// </summary>
  public void solve(string lorrolorModel) {
    iSolve(Util.convert(lorrolorModel));
  }

  /// <summary>
  /// The WString from iSolveToString is owned, so its native buffer is released when that temporary
  /// wrapper is disposed or finalized; data() reads the text out first.
  /// </summary>
  public string solveToString(string lorrolorModel) {
    return iSolveToString(Util.convert(lorrolorModel)).data();
  }

	/// <summary>
	/// The setters here and below ignore the non-owning Modeler returned by the set methods. The
	/// getters read text via data() from WStrings built with ownership false.
	/// </summary>
	public string DataPath {
		set {
        setDataPath(Util.convert(value));  
     }
     get {
      return getDataPath().data();  
     }
  }
	public string UserID {
		set {
        setUserID(Util.convert(value));  
     }
     get {
      return getUserID().data();  
     }
  }
	public string ResourceID {
		set {
        setResourceID(Util.convert(value));  
     }
     get {
      return getResourceID().data();  
     }
  }
	public string ResultFile {
		set {
        setResultFile(Util.convert(value));  
     }
     get {
      return getResultFile().data();  
     }
  }
	public ModelSourceType ModelSource {
		set {
        setModelSource(value);  
     }
     get {
      return getModelSource();  
     }
  }
	/// <summary>
	/// Write-only: no getter exists, so the tracker set here cannot be read back through this
	/// property.
	/// </summary>
	public ProgressTracker ProgressTracking {
		set {
        setProgressTracking(value);  
     }
  }
	/// <summary>
	/// Read-only: there is no managed setter for the status code or message.
	/// </summary>
	public StatusCodeType StatusCode {
		get {
      return getStatusCode();  
     }
  }
	public string StatusMessage {
		get {
      return iGetStatusMessage().data();  
     }
  }
  /// <summary>
  /// Both names and values cross as WString. setCustomHeader returns the non-owning wrapper from
  /// iSetCustomHeader, which allows chained calls.
  /// </summary>
  public string getCustomHeader(string headerName) {
    return iGetCustomHeader(Util.convert(headerName)).data();
  }

  public Modeler setCustomHeader(string headerName, string headerValue) {
    return iSetCustomHeader(Util.convert(headerName), Util.convert(headerValue));
  }

  /// <summary>
  /// The this(...) call stores the new owned pointer before the pending-exception check. If the
  /// check throws, the pointer is already held and the finalizer can still free it.
  /// </summary>
  public Modeler() : this(XLMinerNative.new_XLMiner_Lorrolor_Modeler__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from modeler's handle and owns it; a null modeler is passed as a
  /// zero handle.
  /// </summary>
  public Modeler(Modeler modeler) : this(XLMinerNative.new_XLMiner_Lorrolor_Modeler__SWIG_1(Modeler.getCPtr(modeler)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is built with ownership false, so disposing it never frees the native string.
  /// </summary>
  public WString getName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_getName(swigCPtr);
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer the native setter gives back in a fresh non-owning Modeler. Disposing that
  /// result only clears its own handle, because swigCMemOwn is false and no delete is called.
  /// </summary>
  public Modeler setName(WString name) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_setName(swigCPtr, WString.getCPtr(name));
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getUserID() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_getUserID(swigCPtr);
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setUserID(WString value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_setUserID(swigCPtr, WString.getCPtr(value));
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getResourceID() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_getResourceID(swigCPtr);
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setResourceID(WString value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_setResourceID(swigCPtr, WString.getCPtr(value));
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast directly to ModelSourceType. An int with no matching member still casts
  /// without error, as C# enums allow.
  /// </summary>
  public ModelSourceType getModelSource() {
    ModelSourceType ret = (ModelSourceType)XLMinerNative.XLMiner_Lorrolor_Modeler_getModelSource(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setModelSource(ModelSourceType value) {
    // The enum is sent to native code as its underlying int.
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_setModelSource(swigCPtr, (int)value);
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getDataPath() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_getDataPath(swigCPtr);
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setDataPath(WString value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_setDataPath(swigCPtr, WString.getCPtr(value));
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getResultFile() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_getResultFile(swigCPtr);
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setResultFile(WString value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_setResultFile(swigCPtr, WString.getCPtr(value));
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getFittedResultFile() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_getFittedResultFile(swigCPtr);
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool crosses directly. The matching setter returns a non-owning wrapper like the other
  /// setters.
  /// </summary>
  public bool getSimplifyResults() {
    bool ret = XLMinerNative.XLMiner_Lorrolor_Modeler_getSimplifyResults(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setSimplifyResults(bool value) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_setSimplifyResults(swigCPtr, value);
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iGetCustomHeader(WString headerName) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_iGetCustomHeader(swigCPtr, WString.getCPtr(headerName));
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Modeler iSetCustomHeader(WString headerName, WString headerValue) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_iSetCustomHeader(swigCPtr, WString.getCPtr(headerName), WString.getCPtr(headerValue));
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the custom-header pair, these take and return WString directly, so callers do the
  /// Util.convert step themselves.
  /// </summary>
  public WString getInputParam(WString paramName) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_getInputParam(swigCPtr, WString.getCPtr(paramName));
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setInputParam(WString paramName, WString paramValue) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_setInputParam(swigCPtr, WString.getCPtr(paramName), WString.getCPtr(paramValue));
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setProgressTracking(ProgressTracker value) {
    // Only the tracker's handle is passed to native code.
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_setProgressTracking(swigCPtr, ProgressTracker.getCPtr(value));
    Modeler ret = new Modeler(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iSolve(WString lorrolorModel) {
    // The native call returns nothing, so the pending-exception check is the only route by which a
    // failure reaches the caller.
    XLMinerNative.XLMiner_Lorrolor_Modeler_iSolve(swigCPtr, WString.getCPtr(lorrolorModel));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString iSolveToString(WString lorrolorModel) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_iSolveToString(swigCPtr, WString.getCPtr(lorrolorModel));
    // Owned result, unlike the property getters; the wrapper frees its buffer when disposed.
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like iSolveToString, this returns an owned WString, so the caller's wrapper frees the native
  /// text.
  /// </summary>
  public WString diagnose(WString lorrolorModel) {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_diagnose(swigCPtr, WString.getCPtr(lorrolorModel));
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getEvaluations() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_getEvaluations(swigCPtr);
    // Built with ownership false, so disposing the vector leaves the native evaluations untouched.
    StringVector ret = new StringVector(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StatusCodeType getStatusCode() {
    // Uses the same unchecked int-to-enum cast as getModelSource.
    StatusCodeType ret = (StatusCodeType)XLMinerNative.XLMiner_Lorrolor_Modeler_getStatusCode(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iGetStatusMessage() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_Lorrolor_Modeler_iGetStatusMessage(swigCPtr);
    // Non-owning string read by the StatusMessage property through data().
    WString ret = new WString(cPtr, false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
