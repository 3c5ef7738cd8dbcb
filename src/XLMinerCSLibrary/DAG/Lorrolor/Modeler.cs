/*
 * Wraps a native pipeline modeler object in a managed class. Public methods convert .NET strings
 * to XLMiner.WString or XLMiner.StringVector where needed, call the matching XLMinerNative entry
 * point with the handle in swigCPtr, and then check XLMinerNative.SWIGPendingException, rethrowing
 * any error the native side recorded before returning. Setters and properties write configuration
 * such as model, data path, result files, flags, headers and per-stage values. solve or diagnose
 * run the pipeline, and getters read back status, stage lists, stage information, metrics and
 * results. Each returned wrapper gets an ownership flag: true for objects handed over by the
 * native side, false for borrowed ones. Three nested indexer types turn per-stage lookups into
 * dictionary-style properties that call back into the modeler.
 */
namespace DAG.Lorrolor {
using System;
using System.Runtime.InteropServices;

public class Modeler : IDisposable {
  /// <summary>
  /// Native handle passed to each instance call. Because it is a HandleRef, this wrapper stays
  /// reachable for the length of each interop call, so the finalizer cannot delete the object in
  /// the middle of one. After disposal it holds IntPtr.Zero, and later calls pass that zero handle
  /// to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. The public constructors set it; the
  /// wrappers returned by setters are built with false. Dispose clears it before deleting, so the
  /// delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Shared by every construction path. It records ownership before storing the handle, and ties
  /// the handle to this instance so interop calls keep the wrapper alive while they run.
  /// </summary>
  internal Modeler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a Modeler into native calls. A null Modeler becomes a zero handle
  /// instead of throwing, so the copy constructor given null passes IntPtr.Zero to the native copy
  /// routine.
  /// </summary>
  internal static HandleRef getCPtr(Modeler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization. It
  /// releases an owned native object on the finalizer thread through the same path as explicit
  /// disposal.
  /// </summary>
  ~Modeler() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now and removes this instance from the finalization queue, so the
  /// finalizer does not repeat the work later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag does not change the work: explicit disposal and finalization do the same
  /// release. Example: a Modeler from new Modeler() holds a nonzero handle with ownership true. The
  /// first Dispose deletes the native object and zeroes the handle; a second Dispose sees
  /// IntPtr.Zero and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serializes release on this instance, so two threads disposing at once cannot both pass the
    // zero check and delete the same native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so the flag is already false if
          // anything re-enters this path.
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_Modeler(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object. A non-owning wrapper
        // therefore forgets the pointer without deleting it, and further calls through it send a
        // zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static helper: it needs no Modeler instance, because only the source text or file path and the
  /// result name reach the native side.
  /// </summary>
  private static XLMiner.DataFrame iGetResultAsDataFrame(XLMiner.WString jsonOrFile, XLMiner.WString resultName) {
    // The DataFrame is wrapped with ownership true, so the caller's DataFrame wrapper is
    // responsible for the native table it receives.
    XLMiner.DataFrame ret = new XLMiner.DataFrame(XLMinerNative.DAG_Lorrolor_Modeler_iGetResultAsDataFrame(XLMiner.WString.getCPtr(jsonOrFile), XLMiner.WString.getCPtr(resultName)), true);
    // The native call cannot throw across the interop boundary; it records an error, and this
    // check turns it into a managed exception before the result is returned. Each wrapper method
    // in this class repeats the same check immediately after its native call.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Supported input formats: JSON(.json), CSV(.csv).</br>
   * Result Name should be node name.node output name.</br>
   */
  public static XLMiner.DataFrame getResultAsDataFrame(string jsonOrFile, string resultName) {
    // Converts both .NET strings to WString before delegating. For example, a resultName of
    // "score.output" follows the node-name-dot-output-name form the doc comment asks for, and that
    // string is handed to the native side unchanged.
    return iGetResultAsDataFrame(XLMiner.Util.convert(jsonOrFile), XLMiner.Util.convert(resultName));
  }

  private static XLMiner.WString iGetResultAsJSON(XLMiner.WString jsonOrFile, XLMiner.WString resultName) {
    // The returned JSON string is wrapped with ownership true, like the DataFrame variant, so its
    // lifetime belongs to this managed wrapper.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetResultAsJSON(XLMiner.WString.getCPtr(jsonOrFile), XLMiner.WString.getCPtr(resultName)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * Supported input formats: JSON(.json), CSV(.csv).</br>
   * Result Name should be node name.node output name.</br>
   */
  public static string getResultAsJSON(string jsonOrFile, string resultName) {
    // Converts in both directions: the inputs go to WString, and the owned WString result comes
    // back as a .NET string.
    return XLMiner.Util.convert(iGetResultAsJSON(XLMiner.Util.convert(jsonOrFile), XLMiner.Util.convert(resultName)));
  }

  /**
   * The timestamp at which the solve for the current Modeler occurred.
   */
  public string SolveTimestamp {
    get {
      // Each read asks the native side again through iGetSolveTimestamp and converts the owned
      // string it returns. Nothing is cached on the managed side.
      return XLMiner.Util.convert(iGetSolveTimestamp());
    } 
  }

  public string generateInterface(string jsonOrFile, ModelSourceType sourceType, string modelName) {
    // The model source enum travels to the native side as an int inside iGenerateInterface. The
    // interface text comes back as an owned WString and is converted to a .NET string.
    return XLMiner.Util.convert(iGenerateInterface(XLMiner.Util.convert(jsonOrFile), sourceType, XLMiner.Util.convert(modelName)));
  }

  private void iSolve(XLMiner.WString stage) {
    // Runs one named stage through the native solver; the stage name is passed as a WString
    // handle.
    XLMinerNative.DAG_Lorrolor_Modeler_iSolve(swigCPtr, XLMiner.WString.getCPtr(stage));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /**
   * Solve based on the specified input param "stages".
   * The string array is for the stage name. If the string array is empty,
   * the last stage in the pipeline is solved. For example,
   * to-be-solved stages for the full pipeline are
   * {featureSelection, partition, C5_0, score, phat, cutoff, confusion},
   * then solve() is equivalent to solve({"term"}).
   */
  public void solve() {
    // Parameterless form: the native side picks the stage, which the doc comment above describes
    // as the last stage in the pipeline.
    XLMinerNative.DAG_Lorrolor_Modeler_solve(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void solve(string stage) {
    // Only converts the stage name; the solve itself happens in iSolve.
    iSolve(XLMiner.Util.convert(stage));
  }

  public void iSolveExcelOrLPMPS(XLMiner.WString worksheet) {
    // Public form that takes a WString directly. The string overload below converts and delegates
    // here, so callers holding a WString can skip the conversion.
    XLMinerNative.DAG_Lorrolor_Modeler_iSolveExcelOrLPMPS(swigCPtr, XLMiner.WString.getCPtr(worksheet));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /**
   * Solve based on Excel or LP/MPS inputs DataPath.
   */
  public void solveExcelOrLPMPS(string worksheet) {
    // The worksheet string is converted and then handed to the native Excel or LP/MPS solve path.
    iSolveExcelOrLPMPS(XLMiner.Util.convert(worksheet));
  }

  /**
   * Diagnose based on the specified input param "stages".
   * The string array is for the stage name. If the string array is empty,
   * the last stage in the pipeline is diagnosed.
   */
  public void diagnose() {
    // Parameterless diagnose: the native side chooses the stage, as with solve().
    XLMinerNative.DAG_Lorrolor_Modeler_diagnose(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void iDiagnose(XLMiner.WString stage) {
    // Diagnoses one named stage; the pending-exception check surfaces any native error as a
    // managed exception.
    XLMinerNative.DAG_Lorrolor_Modeler_iDiagnose(swigCPtr, XLMiner.WString.getCPtr(stage));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void diagnose(string stage) {
    // Converts the stage name and delegates to iDiagnose.
    iDiagnose(XLMiner.Util.convert(stage));
  }

  private void iDiagnoseExcelOrLPMPS(XLMiner.WString worksheet) {
    // Diagnose counterpart of iSolveExcelOrLPMPS. Unlike that method it is private, so callers go
    // through the string overload below.
    XLMinerNative.DAG_Lorrolor_Modeler_iDiagnoseExcelOrLPMPS(swigCPtr, XLMiner.WString.getCPtr(worksheet));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void diagnoseExcelOrLPMPS(string worksheet) {
    // Converts the worksheet name and delegates to the private WString form.
    iDiagnoseExcelOrLPMPS(XLMiner.Util.convert(worksheet));
  }

  public StatusCodeType StatusCode {
    get {
      // Property view of the overall status; each read makes a fresh native call.
      return getStatusCode();
    } 
  }

  public string StatusMessage {
    get {
      // The message comes from a borrowed WString (ownership false), and data() reads its text
      // while the modeler still holds it.
      return iGetStatusMessage().data();
    } 
  }

  public StatusCodeType getStatusCode() {
    // The native code arrives as an int and is cast to StatusCodeType. The cast does not check
    // that the value is one of the enum's named members.
    StatusCodeType ret = (StatusCodeType)XLMinerNative.DAG_Lorrolor_Modeler_getStatusCode__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString iGetStatusMessage() {
    // Built with ownership false: the text stays owned by the native modeler, and this wrapper
    // only reads it.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetStatusMessage__SWIG_0(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The per-stage overload returns a raw int rather than StatusCodeType, so callers comparing it
  /// with the enum must cast it themselves.
  /// </summary>
  public int getStatusCode(XLMiner.WString stage) {
    int ret = XLMinerNative.DAG_Lorrolor_Modeler_getStatusCode__SWIG_1(swigCPtr, XLMiner.WString.getCPtr(stage));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getStatusCode(string stage) {
    // The string overload converts the stage name and reuses the WString overload, so both
    // overloads return the same raw int.
    return getStatusCode(XLMiner.Util.convert(stage));
  }

  private XLMiner.WString iGetStatusMessage(XLMiner.WString stage) {
    // Per-stage message, also borrowed (ownership false) like the overall message.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetStatusMessage__SWIG_1(swigCPtr, XLMiner.WString.getCPtr(stage)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getStatusMessage(string stage) {
    // data() copies out the borrowed text as a .NET string before the WString wrapper goes out of
    // scope.
    return iGetStatusMessage(XLMiner.Util.convert(stage)).data();
  }

  public XLMiner.DataFrame getResult(XLMiner.WString stage, XLMiner.WString name) {
    // Looks up a named result within one stage. The DataFrame is owned by the returned wrapper.
    XLMiner.DataFrame ret = new XLMiner.DataFrame(XLMinerNative.DAG_Lorrolor_Modeler_getResult__SWIG_0(swigCPtr, XLMiner.WString.getCPtr(stage), XLMiner.WString.getCPtr(name)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.DataFrame getResult(XLMiner.WString name) {
    // Single-name overload: no stage is passed, so the native side resolves the name on its own.
    // The result DataFrame is again owned by the caller's wrapper.
    XLMiner.DataFrame ret = new XLMiner.DataFrame(XLMinerNative.DAG_Lorrolor_Modeler_getResult__SWIG_1(swigCPtr, XLMiner.WString.getCPtr(name)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString iGenerateInterface(XLMiner.WString jsonOrFile, ModelSourceType sourceType, XLMiner.WString modelName) {
    // Casts sourceType to int for the native call; the interface text comes back owned (true).
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGenerateInterface(swigCPtr, XLMiner.WString.getCPtr(jsonOrFile), (int)sourceType, XLMiner.WString.getCPtr(modelName)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isStandalone() {
    // Plain flag read from the native modeler; a pending native error is rethrown before the value
    // is returned.
    bool ret = XLMinerNative.DAG_Lorrolor_Modeler_isStandalone(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.WString getName() {
    // Returns the borrowed name string; the Name property converts it to a .NET string.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setName(XLMiner.WString name) {
    // Setter pattern used throughout this class. The native setter returns a pointer, and it is
    // wrapped in a new Modeler with ownership false so calls can be chained, e.g.
    // m.setName(n).setUserID(u). Disposing the returned wrapper only forgets the pointer. It must
    // not be used once the owning Modeler has been disposed.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setName(swigCPtr, XLMiner.WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.WString getUserID() {
    // Borrowed (ownership false) user identifier, read fresh from the native object on each call.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getUserID(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setUserID(XLMiner.WString value) {
    // Stores the user identifier natively and returns a non-owning chaining wrapper.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setUserID(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.WString getResourceID() {
    // Borrowed resource identifier, returned as a WString without ownership.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getResourceID(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setResourceID(XLMiner.WString value) {
    // Same chained-setter pattern for the resource identifier.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setResourceID(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.WString getLicense() {
    // Borrowed license string; the License property turns it into a .NET string with data().
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getLicense(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setLicense(XLMiner.WString value) {
    // License setter; like the other setters it returns a chaining wrapper that owns nothing.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setLicense(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getDiagnosticVerboseFormat() {
    // Flag read that controls diagnostic output verbosity on the native side.
    bool ret = XLMinerNative.DAG_Lorrolor_Modeler_getDiagnosticVerboseFormat(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setDiagnosticVerboseFormat(bool value) {
    // The bool is passed straight through to the native setter; no conversion is needed.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setDiagnosticVerboseFormat(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DAG.Lorrolor.Diagnostic.OptimizationDiagnosticType getOptimizationDiagnosticType() {
    // The enum comes back as an int and is cast without validation, so an out-of-range native
    // value would appear as an unnamed enum value.
    DAG.Lorrolor.Diagnostic.OptimizationDiagnosticType ret = (DAG.Lorrolor.Diagnostic.OptimizationDiagnosticType)XLMinerNative.DAG_Lorrolor_Modeler_getOptimizationDiagnosticType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setOptimizationDiagnosticType(DAG.Lorrolor.Diagnostic.OptimizationDiagnosticType value) {
    // The enum is sent as its int value, so the managed and native enum numbering must stay in
    // step.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setOptimizationDiagnosticType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DAG.Lorrolor.Diagnostic.IntendedOptimizationModelType getIntendedOptimizationModelType() {
    // Same int-to-enum cast as the diagnostic type getter.
    DAG.Lorrolor.Diagnostic.IntendedOptimizationModelType ret = (DAG.Lorrolor.Diagnostic.IntendedOptimizationModelType)XLMinerNative.DAG_Lorrolor_Modeler_getIntendedOptimizationModelType(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setIntendedOptimizationModelType(DAG.Lorrolor.Diagnostic.IntendedOptimizationModelType value) {
    // Sends the intended model type as an int and returns a non-owning chaining wrapper.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setIntendedOptimizationModelType(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DAG.Lorrolor.Diagnostic.IntendedUseOfUncertaintyType getIntendedUseOfUncertainty() {
    // Reads the uncertainty-usage setting through the same int-to-enum cast.
    DAG.Lorrolor.Diagnostic.IntendedUseOfUncertaintyType ret = (DAG.Lorrolor.Diagnostic.IntendedUseOfUncertaintyType)XLMinerNative.DAG_Lorrolor_Modeler_getIntendedUseOfUncertainty(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setIntendedUseOfUncertainty(DAG.Lorrolor.Diagnostic.IntendedUseOfUncertaintyType value) {
    // Writes the uncertainty-usage setting as an int.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setIntendedUseOfUncertainty(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.WString getModel() {
    // Borrowed model text; the Model property reads it with data().
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getModel(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setModel(XLMiner.WString value) {
    // Stores the model text natively; the managed side keeps no copy.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setModel(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getCalculationOnly() {
    // Flag read through the native object on every call.
    bool ret = XLMinerNative.DAG_Lorrolor_Modeler_getCalculationOnly(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setCalculationOnly(bool value) {
    // Stores the flag natively and returns a non-owning chaining wrapper.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setCalculationOnly(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelSourceType getModelSource() {
    // Model source comes back as an int cast to ModelSourceType.
    ModelSourceType ret = (ModelSourceType)XLMinerNative.DAG_Lorrolor_Modeler_getModelSource(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setModelSource(ModelSourceType value) {
    // Writes the model source as an int.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setModelSource(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataStorageType getResultDataStorage() {
    // Storage type for results, cast from the native int.
    DataStorageType ret = (DataStorageType)XLMinerNative.DAG_Lorrolor_Modeler_getResultDataStorage(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setResultDataStorage(DataStorageType value) {
    // Writes the result storage type as an int and returns a non-owning wrapper.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setResultDataStorage(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /*!
   * The file name of the intermediate results. This is not the entire file path,
   * but the file to generate at the location as specified by this->DataPath().
   */
  public XLMiner.WString getResultJSONFile() {
    // Borrowed file name. Per the doc comment it is relative to the data path, not a full path.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getResultJSONFile(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setResultJSONFile(XLMiner.WString value) {
    // Only the file name is stored here; it is combined with the data path on the native side as
    // described above.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setResultJSONFile(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString iGetResultDBFile() {
    // Private: reached only through the ResultDBFile property, which converts the borrowed string
    // with data().
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetResultDBFile(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Modeler iSetResultDBFile(XLMiner.WString value) {
    // Private setter used by the ResultDBFile property, which discards the returned chaining
    // wrapper.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_iSetResultDBFile(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * The intermediate results from a previous solve for a Modeler.</br>
   * For example, the modelingData.jsonOut from a pre-existing solve or</br>
   * a modelingData.jsonOut passed on by an upstream Modeler to a downstream Modeler.
   */
  public XLMiner.WString getExistingResultJSONFile() {
    // Borrowed path of results from an earlier solve, read back as stored.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getExistingResultJSONFile(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * The intermediate results from a previous solve for a Modeler.</br>
   * For example, the modelingData.jsonOut from a pre-existing solve or</br>
   * a modelingData.jsonOut passed on by an upstream Modeler to a downstream Modeler.
   */
  public Modeler setExistingResultJSONFile(XLMiner.WString value) {
    // Stores the path to earlier results so the native side can read them in place of recomputing.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setExistingResultJSONFile(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.WString getExistingResultDBFile() {
    // Borrowed database counterpart of the existing-results JSON file.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getExistingResultDBFile(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setExistingResultDBFile(XLMiner.WString value) {
    // Stores the existing-results database file and returns a non-owning chaining wrapper.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setExistingResultDBFile(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString iGetFittedResultFile(XLMiner.WString stage) {
    // Unlike most string getters here, this one wraps its result with ownership true, so the
    // returned WString is the caller's to release.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetFittedResultFile(swigCPtr, XLMiner.WString.getCPtr(stage)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Modeler iSetFittedResultFile(XLMiner.WString stage, XLMiner.WString value) {
    // Per-stage setter: the stage name and the file value are both passed as WString handles.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_iSetFittedResultFile(swigCPtr, XLMiner.WString.getCPtr(stage), XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getFittedResultFile(string stage) {
    // data() reads the owned WString; the wrapper then becomes garbage, and its own disposal or
    // finalization handles the native string.
    return iGetFittedResultFile(XLMiner.Util.convert(stage)).data();
  }

  public Modeler setFittedResultFile(string stage, string value) {
    // Converts both arguments and returns the non-owning chaining wrapper from the private setter.
    return iSetFittedResultFile(XLMiner.Util.convert(stage), XLMiner.Util.convert(value));
  }

  public XLMiner.WString getDataPath() {
    // Borrowed data path string; the DataPath property converts it with data().
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getDataPath(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setDataPath(XLMiner.WString value) {
    // Stores the location used for raw data and, per the result-file comment, the base directory
    // for result files.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setDataPath(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getKeepIntermediateResults() {
    // Flag read; the KeepIntermediateResults property wraps this call.
    bool ret = XLMinerNative.DAG_Lorrolor_Modeler_getKeepIntermediateResults(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setKeepIntermediateResults(bool value) {
    // Stores the flag natively; the returned wrapper owns nothing.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setKeepIntermediateResults(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public ResponseFormatType getResponseFormat() {
    // Response format cast from the native int.
    ResponseFormatType ret = (ResponseFormatType)XLMinerNative.DAG_Lorrolor_Modeler_getResponseFormat(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setResponseFormat(ResponseFormatType value) {
    // Writes the response format as an int.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setResponseFormat(swigCPtr, (int)value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getSimplifyFinalResults() {
    // Flag read for final-result simplification.
    bool ret = XLMinerNative.DAG_Lorrolor_Modeler_getSimplifyFinalResults(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setSimplifyFinalResults(bool value) {
    // Stores the simplification flag; its effect on skipped stages is decided natively.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setSimplifyFinalResults(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString iGetCustomHeader(XLMiner.WString headerName) {
    // Looks up one custom header by name. The value is borrowed (ownership false) from the native
    // modeler.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetCustomHeader(swigCPtr, XLMiner.WString.getCPtr(headerName)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Modeler iSetCustomHeader(XLMiner.WString headerName, XLMiner.WString headerValue) {
    // Stores a name/value header pair natively; setting the same name again goes to the same
    // native call, and how duplicates are handled is decided there.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_iSetCustomHeader(swigCPtr, XLMiner.WString.getCPtr(headerName), XLMiner.WString.getCPtr(headerValue)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getCustomHeader(string headerName) {
    // data() copies the borrowed header value into a .NET string.
    return iGetCustomHeader(XLMiner.Util.convert(headerName)).data();
  }

  public Modeler setCustomHeader(string headerName, string headerValue) {
    // Converts both strings and returns the private setter's chaining wrapper.
    return iSetCustomHeader(XLMiner.Util.convert(headerName), XLMiner.Util.convert(headerValue));
  }

  private XLMiner.WString iGetReusableModel(XLMiner.WString invokeName) {
    // Keyed by invoke name; the returned model text is borrowed.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetReusableModel(swigCPtr, XLMiner.WString.getCPtr(invokeName)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Modeler iSetReusableModel(XLMiner.WString invokeName, XLMiner.WString reusableModel) {
    // Stores model text under an invoke name, passing both as WString handles.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_iSetReusableModel(swigCPtr, XLMiner.WString.getCPtr(invokeName), XLMiner.WString.getCPtr(reusableModel)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getReusableModel(string invokeName) {
    // Public string form that converts the name, then reads the borrowed result with data().
    return iGetReusableModel(XLMiner.Util.convert(invokeName)).data();
  }

  public Modeler setReusableModel(string invokeName, string reusableModel) {
    // Converts both arguments before delegating.
    return iSetReusableModel(XLMiner.Util.convert(invokeName), XLMiner.Util.convert(reusableModel));
  }

  private XLMiner.WString iGetFittedModel(XLMiner.WString modelName) {
    // Keyed by model name; the fitted model text is borrowed, not owned.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetFittedModel(swigCPtr, XLMiner.WString.getCPtr(modelName)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Modeler iSetFittedModel(XLMiner.WString modelName, XLMiner.WString fittedModel) {
    // Stores fitted model text under a model name.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_iSetFittedModel(swigCPtr, XLMiner.WString.getCPtr(modelName), XLMiner.WString.getCPtr(fittedModel)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getFittedModel(string modelName) {
    // Converts the model name and copies out the borrowed result.
    return iGetFittedModel(XLMiner.Util.convert(modelName)).data();
  }

  public Modeler setFittedModel(string modelName, string fittedModel) {
    // Converts both strings and delegates to the private setter.
    return iSetFittedModel(XLMiner.Util.convert(modelName), XLMiner.Util.convert(fittedModel));
  }

  private XLMiner.WString iGetSipModel(XLMiner.WString modelName) {
    // Same keyed, borrowed lookup as the fitted model, with its own native entry point.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetSipModel(swigCPtr, XLMiner.WString.getCPtr(modelName)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Modeler iSetSipModel(XLMiner.WString modelName, XLMiner.WString sipModel) {
    // Stores the model text under the given model name.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_iSetSipModel(swigCPtr, XLMiner.WString.getCPtr(modelName), XLMiner.WString.getCPtr(sipModel)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getSipModel(string modelName) {
    // Converts the name and reads the borrowed value with data().
    return iGetSipModel(XLMiner.Util.convert(modelName)).data();
  }

  public Modeler setSipModel(string modelName, string sipModel) {
    // Converts both arguments and returns the chaining wrapper.
    return iSetSipModel(XLMiner.Util.convert(modelName), XLMiner.Util.convert(sipModel));
  }

  private XLMiner.WString iGetStageResourceID(XLMiner.WString stagename) {
    // Per-stage resource identifier, returned with ownership true, unlike the instance-wide
    // getResourceID, whose string is borrowed.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetStageResourceID(swigCPtr, XLMiner.WString.getCPtr(stagename)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Modeler iSetStageResourceID(XLMiner.WString stagename, XLMiner.WString resourceID) {
    // Assigns a resource identifier to one stage by name.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_iSetStageResourceID(swigCPtr, XLMiner.WString.getCPtr(stagename), XLMiner.WString.getCPtr(resourceID)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getStageResourceID(string stageName) {
    // Reads the owned string with data(); the WString wrapper releases it when disposed or
    // finalized.
    return iGetStageResourceID(XLMiner.Util.convert(stageName)).data();
  }

  public Modeler setStageResourceID(string stageName, string resourceID) {
    // Converts the stage name and resource identifier before delegating.
    return iSetStageResourceID(XLMiner.Util.convert(stageName), XLMiner.Util.convert(resourceID));
  }

  private XLMiner.WString iGetInputParam(XLMiner.WString stage, XLMiner.WString name) {
    // The getter takes stage and name as two arguments and returns an owned WString.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetInputParam(swigCPtr, XLMiner.WString.getCPtr(stage), XLMiner.WString.getCPtr(name)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private Modeler iSetInputParam(XLMiner.WString key, XLMiner.WString value) {
    // The setter takes a single key plus a value, so its argument layout differs from the two-part
    // getter above.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_iSetInputParam(swigCPtr, XLMiner.WString.getCPtr(key), XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getInputParam(string stage, string name) {
    // Uses Util.convert rather than data() on the owned result, so the whole round trip goes
    // through Util.
    return XLMiner.Util.convert(iGetInputParam(XLMiner.Util.convert(stage), XLMiner.Util.convert(name)));
  }

  public Modeler setInputParam(string key, string value) {
    // Converts key and value, then returns the non-owning chaining wrapper.
    return iSetInputParam(XLMiner.Util.convert(key), XLMiner.Util.convert(value));
  }

  public XLMiner.StringVector getStagesToSkip() {
    // Borrowed vector of stage names; the StagesToSkip property converts it to string[].
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_Modeler_getStagesToSkip(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setStagesToSkip(XLMiner.StringVector value) {
    // Passes the vector's handle; the native setter receives the list as given.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setStagesToSkip(swigCPtr, XLMiner.StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public XLMiner.WString getModelType() {
    // Borrowed model type string, read with data() by the ModelType property.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_getModelType(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler setModelType(XLMiner.WString value) {
    // Stores the model type string natively.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setModelType(swigCPtr, XLMiner.WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCloudAppSource() {
    // Getter and setter share a name and differ by arity: no argument reads the flag, and a bool
    // argument writes it through a different native entry point.
    bool ret = XLMinerNative.DAG_Lorrolor_Modeler_isCloudAppSource__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler isCloudAppSource(bool value) {
    // Setter overload that returns a non-owning chaining wrapper like the set-prefixed setters.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_isCloudAppSource__SWIG_1(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isContainer() {
    // Reads the container flag through the parameterless overload.
    bool ret = XLMinerNative.DAG_Lorrolor_Modeler_isContainer__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler isContainer(bool value) {
    // Writes the container flag; the IsContainer property discards the returned wrapper.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_isContainer__SWIG_1(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isExtension() {
    // Reads the extension flag through the parameterless overload.
    bool ret = XLMinerNative.DAG_Lorrolor_Modeler_isExtension__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Modeler isExtension(bool value) {
    // Writes the extension flag and returns a non-owning chaining wrapper.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_isExtension__SWIG_1(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getIncludeMIPEvaluator() {
    // Flag read; its paired setter returns nothing, so it cannot take part in chaining.
    bool ret = XLMinerNative.DAG_Lorrolor_Modeler_getIncludeMIPEvaluator(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIncludeMIPEvaluator(bool value) {
    // Returns void rather than a Modeler, so the IncludeMIPEvaluator property is the usual way to
    // set it.
    XLMinerNative.DAG_Lorrolor_Modeler_setIncludeMIPEvaluator(swigCPtr, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private XLMiner.StringVector iGetStages() {
    // Owned vector of stage names; getStages converts it to a .NET array.
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_Modeler_iGetStages(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string[] getStages() {
    // Each call asks the native side again and builds a new array, so changes made to the returned
    // array never reach the modeler.
    return XLMiner.Util.convert(iGetStages());
  }

  private XLMiner.StringVector iGetOrderedStages() {
    // Owned vector in the native side's stage order.
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_Modeler_iGetOrderedStages(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string[] getOrderedStages() {
    // Converts the ordered vector into a fresh string array.
    return XLMiner.Util.convert(iGetOrderedStages());
  }

  private XLMiner.StringVector iGetTerminalStages() {
    // Owned vector of terminal stage names.
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_Modeler_iGetTerminalStages(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string[] getTerminalStages() {
    // Each call returns a new array built from a fresh native read.
    return XLMiner.Util.convert(iGetTerminalStages());
  }

  private XLMiner.StringVector iGetPipeline(XLMiner.WString stage) {
    // Pipeline for one stage, returned as an owned vector.
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_Modeler_iGetPipeline(swigCPtr, XLMiner.WString.getCPtr(stage)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string[] getPipeline(string stage) {
    // Converts the stage name in and the resulting vector out; the Pipeline indexer calls this.
    return XLMiner.Util.convert(iGetPipeline(XLMiner.Util.convert(stage)));
  }

  /**
   * The information for the overall pipeline.
   */
  public StageInfo getModelInformation() {
    // StageInfo is wrapped with ownership true, so each call yields an independent wrapper the
    // caller should dispose.
    StageInfo ret = new StageInfo(XLMinerNative.DAG_Lorrolor_Modeler_getModelInformation(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private StageInfo iGetStageInformation(XLMiner.WString stage) {
    // Per-stage StageInfo, also owned by the returned wrapper.
    StageInfo ret = new StageInfo(XLMinerNative.DAG_Lorrolor_Modeler_iGetStageInformation(swigCPtr, XLMiner.WString.getCPtr(stage)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StageInfo getStageInformation(string stage) {
    // Converts the stage name; the StageInformation indexer uses this method.
    return iGetStageInformation(XLMiner.Util.convert(stage));
  }

  /**
   * The result across all terminal stages.
   */
  public StageMetrics getModelMetrics() {
    // Owned StageMetrics built from a fresh native call each time.
    StageMetrics ret = new StageMetrics(XLMinerNative.DAG_Lorrolor_Modeler_getModelMetrics(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private StageMetrics iGetStageMetrics(XLMiner.WString stage) {
    // Per-stage metrics, owned by the returned wrapper.
    StageMetrics ret = new StageMetrics(XLMinerNative.DAG_Lorrolor_Modeler_iGetStageMetrics(swigCPtr, XLMiner.WString.getCPtr(stage)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StageMetrics getStageMetrics(string stage) {
    // Converts the stage name; the StageMetrics indexer calls this.
    return iGetStageMetrics(XLMiner.Util.convert(stage));
  }

  /**
   * The evaluation metrics to be reported for each stage in performance summary.
   */
  private XLMiner.StringVector iGetEvaluations() {
    // Owned vector; getEvaluations turns it into a string array.
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_Modeler_iGetEvaluations(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.StringVector iGetSucceededStages() {
    // Owned vector of succeeded stages; getSucceededStages converts it.
    XLMiner.StringVector ret = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_Modeler_iGetSucceededStages(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public long getSolveTime() {
    // Returned as a 64-bit count; the SolveTime doc comment gives the unit as seconds.
    long ret = XLMinerNative.DAG_Lorrolor_Modeler_getSolveTime(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString iGetSolveTimestamp() {
    // Owned timestamp string; the SolveTimestamp property converts it on each read.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_Modeler_iGetSolveTimestamp(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /**
   * For use by other applications (e.g. DAGx).
   */
  public Modeler setWorkflowTracker(WorkflowTracker value) {
    // Passes the tracker's handle through WorkflowTracker.getCPtr and returns a non-owning
    // chaining wrapper.
    Modeler ret = new Modeler(XLMinerNative.DAG_Lorrolor_Modeler_setWorkflowTracker(swigCPtr, WorkflowTracker.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WorkflowTracker WorkflowTracking {
    set {
// Write-only: there is no getter, so the tracker cannot be read back through this property.
setWorkflowTracker(value);
    } 
  }

  public PipelineType Pipeline {
    get {
      // Each read builds a new lightweight indexer bound to this modeler; nothing is fetched until
      // it is indexed.
      return new PipelineType(this);
    } 
  }

  public StageInfoType StageInformation {
    get {
      // Same pattern as Pipeline: a new indexer object per read, with native work done on
      // indexing.
      return new StageInfoType(this);
    } 
  }

  public StageInfo ModelInformation {
    get {
      // Each read returns a new owned StageInfo, so repeated reads allocate separate native
      // objects.
      return getModelInformation();
    } 
  }

  public StageMetricsType StageMetrics {
    get {
      // New indexer per read; the indexer itself only stores the reference to this modeler.
      return new StageMetricsType(this);
    } 
  }

  public StageMetrics ModelMetrics {
    get {
      // Each read returns a newly owned StageMetrics.
      return getModelMetrics();
    } 
  }

  /**
   * The available stages for the pipeline.
   */
  public string[] Stages {
    get {
      // Forwards to getStages, so each read makes a native call and allocates a new array.
      return getStages();
    } 
  }


    /**
   * The available ordered stages for the pipeline.
   */
  public string[] OrderedStages {
    get {
      // Forwards to getOrderedStages; the array is rebuilt on every read.
      return getOrderedStages();
    } 
  }

  /**
   * The available terminal stages for the pipeline.
   */
  public string[] TerminalStages {
    get {
      // Forwards to getTerminalStages with the same per-read cost.
      return getTerminalStages();
    } 
  }

  public string[] getEvaluations() {
    // Converts the owned evaluations vector into a new array.
    return XLMiner.Util.convert(iGetEvaluations());
  }

  public string[] Evaluations {
    // Property form; each read makes a native round trip.
    get {
      return getEvaluations();
    } 
  }
  /**
   * The ordered stages that were succeeded.
   */
  public string[] getSucceededStages() {
    // Converts the owned vector of succeeded stages into a new array.
    return XLMiner.Util.convert(iGetSucceededStages());
  }

  /**
   * The ordered stages that were succeeded.
   */
  public string[] SucceededStages {
    get {
      // Property form of getSucceededStages.
      return getSucceededStages();
    } 
  }

  /**
   * The time to solve the Modeler (in seconds).
   */
  public long SolveTime {
    get {
      // Forwards to getSolveTime on every read.
      return getSolveTime();
    } 
  }

  /// <summary>
  /// Indexer adapter so callers can write modeler.Pipeline["stage"]. It holds a strong reference,
  /// which keeps the modeler reachable while the adapter is alive.
  /// </summary>
  public class PipelineType {
    private readonly Modeler _modeler;
    internal PipelineType(Modeler modeler) {
      _modeler = modeler;
    }
    /// <summary>
    /// Each index call goes straight to getPipeline; nothing is cached between calls.
    /// </summary>
    public string[] this[string stage] { get { return _modeler.getPipeline(stage); } }
  }

  /// <summary>
  /// Indexer adapter for modeler.StageInformation["stage"].
  /// </summary>
  public class StageInfoType {
    private readonly Modeler _modeler;
    internal StageInfoType(Modeler modeler) {
      _modeler = modeler;
    }
    /// <summary>
    /// Every index returns a newly owned StageInfo from getStageInformation.
    /// </summary>
    public StageInfo this[string stage] { get { return _modeler.getStageInformation(stage); } }
  }

  /// <summary>
  /// Indexer adapter for modeler.StageMetrics["stage"]; the nested type name avoids clashing with
  /// the StageMetrics result type.
  /// </summary>
  public class StageMetricsType {
    private readonly Modeler _modeler;
    internal StageMetricsType(Modeler modeler) {
      _modeler = modeler;
    }
    /// <summary>
    /// Every index returns a newly owned StageMetrics.
    /// </summary>
    public StageMetrics this[string stage] { get { return _modeler.getStageMetrics(stage); } }
  }

  public string Model {
    set {
// The setter's chaining wrapper is discarded, which is harmless because it owns nothing.
setModel(XLMiner.Util.convert(value));
    } 
    get {
      // Reads the borrowed model text with data().
      return getModel().data();
    } 
  }

  /**
   * JSON structure to store the intermediate results. (OUT)
   */
  public string ResultJSONFile {
    set {
// Converts and stores the file name, discarding the non-owning wrapper.
setResultJSONFile(XLMiner.Util.convert(value));
    } 
    get {
      return getResultJSONFile().data();
    } 
  }

  public string ResultDBFile {
    set {
// Goes through the private DB file setter; this property is the only public way to set it.
iSetResultDBFile(XLMiner.Util.convert(value));
    } 
    get {
      return iGetResultDBFile().data();
    } 
  }

  /**
   * JSON structure for existing results (from previous solve). (IN)
   */
  public string ExistingResultJSONFile {
    set {
// Stores the earlier-results JSON path natively.
setExistingResultJSONFile(XLMiner.Util.convert(value));
    } 
    get {
      return getExistingResultJSONFile().data();
    } 
  }

  public string ExistingResultDBFile {
    set {
// Stores the earlier-results database path natively.
setExistingResultDBFile(XLMiner.Util.convert(value));
    } 
    get {
      return getExistingResultDBFile().data();
    } 
  }

  public string[] StagesToSkip {
    set {
// Example: assigning {"partition", "score"} converts the two names into a StringVector and passes
// it to setStagesToSkip. Reading the property back converts the borrowed native vector into a new
// array.
setStagesToSkip(XLMiner.Util.convert(value));
    } 
    get {
      return XLMiner.Util.convert(getStagesToSkip());
    } 
  }

  /**
   * Location of raw data (Excel, CSV, External database), Model data file.
   */
  public string DataPath {
    set {
// Stores the data path; reads return the native value through data().
setDataPath(XLMiner.Util.convert(value));
    } 
    get {
      return getDataPath().data();
    } 
  }

  /**
   * Whether to use JSON format for the rest of the interface xml response.
   */
  public ResponseFormatType ResponseFormat {
    set {
// The enum goes through setResponseFormat as an int.
setResponseFormat(value);
    } 
    get {
      return getResponseFormat();
    } 
  }

  public bool CalculationOnly {
    set {
// Property wrapper around the chained setter, with the return value dropped.
setCalculationOnly(value);
    } 
    get {
      return getCalculationOnly();
    } 
  }

  public bool DiagnosticVerboseFormat {
    set {
// Writes the diagnostic verbosity flag through the chained setter.
setDiagnosticVerboseFormat(value);
    } 
    get {
      return getDiagnosticVerboseFormat();
    } 
  }

  public DAG.Lorrolor.Diagnostic.OptimizationDiagnosticType OptimizationDiagnosticType {
    set {
// Passes the enum to the chained setter, which sends it as an int.
setOptimizationDiagnosticType(value);
    } 
    get {
      return getOptimizationDiagnosticType();
    } 
  }

  public DAG.Lorrolor.Diagnostic.IntendedOptimizationModelType IntendedOptimizationModelType {
    set {
// Same enum-as-int path for the intended model type.
setIntendedOptimizationModelType(value);
    } 
    get {
      return getIntendedOptimizationModelType();
    } 
  }

  public DAG.Lorrolor.Diagnostic.IntendedUseOfUncertaintyType IntendedUseOfUncertainty {
    set {
// Same enum-as-int path for the uncertainty setting.
setIntendedUseOfUncertainty(value);
    } 
    get {
      return getIntendedUseOfUncertainty();
    } 
  }

  /**
   * Whether to keep the intermediate results (and database schema) in the final response.
   */
  public bool KeepIntermediateResults {
    set {
// Writes the keep-intermediate flag natively; each get re-reads it.
setKeepIntermediateResults(value);
    } 
    get {
      return getKeepIntermediateResults();
    } 
  }

  /**
   * Whether to simplify the results (and remove the intermediate results).
   * In addition, if the final response is to csv/json file,
   * updateMessages and updateScore stages will be skipped.
   */
  public bool SimplifyFinalResults {
    set {
// Writes the simplify flag; the stage-skipping described above happens natively.
setSimplifyFinalResults(value);
    } 
    get {
      return getSimplifyFinalResults();
    } 
  }

  /**
   * What is the model name.
   */
  public string Name {
    set {
// Converts with Util.convert in both directions, whereas most string properties here read with
// data().
setName(XLMiner.Util.convert(value));
    } 
    get {
      return XLMiner.Util.convert(getName());
    } 
  }

  /**
   * The model source. Indicates where the input data is coming from, for a standalone
   * model: excel, csv or pmml. For deployed models: container.
   */
  public ModelSourceType ModelSource {
    set {
// Stores the model source enum through setModelSource.
setModelSource(value);
    } 
    get {
      return getModelSource();
    } 
  }

  /**
   * The model type. DataMining (Predictive Analytics), Optimization (Prescriptive Analytics)
   */
  public string ModelType {
    set {
// Stores the model type string natively.
setModelType(XLMiner.Util.convert(value));
    } 
    get {
      return getModelType().data();
    } 
  }

  public bool CloudAppSource {
    set {
// Uses the one-argument isCloudAppSource overload as the setter and the parameterless one as the
// getter.
isCloudAppSource(value);
    } 
    get {
      return isCloudAppSource();
    } 
  }

  /**
   * DataStorageType, how to save the results.
   */
  public DataStorageType ResultDataStorage {
    set {
// Stores the storage type as an int through the chained setter.
setResultDataStorage(value);
    } 
    get {
      return getResultDataStorage();
    } 
  }

  /**
   * User id in API, for the purpose of cloud connection and result storing.
   */
  public string UserID {
    set {
// Converts and stores the user identifier.
setUserID(XLMiner.Util.convert(value));
    } 
    get {
      return getUserID().data();
    } 
  }

  /**
   * Resource id in API, for the purpose of cloud connection.
   */
  public string ResourceID {
    set {
// Converts and stores the resource identifier.
setResourceID(XLMiner.Util.convert(value));
    } 
    get {
      return getResourceID().data();
    } 
  }

  /**
   * License id in API, for the purpose of billing access or tracking.
   */
  public string License {
    set {
// Converts and stores the license string.
setLicense(XLMiner.Util.convert(value));
    } 
    get {
      return getLicense().data();
    } 
  }

  /**
   * Whether the Executable is invoked as a container.
   */
  public bool IsContainer {
    set {
// The one-argument isContainer overload writes the flag.
isContainer(value);
    } 
    get {
      return isContainer();
    } 
  }

  /**
   * Whether the Executable is invoked as a stand alone Executable, or as an Add-In extension to a parent application e.g. Excel.
   */
  public bool IsExtension {
    get {
      // The parameterless isExtension overload reads the flag.
      return isExtension();
    } 
    set {
isExtension(value);
    } 
  }

  /**
   * If a MIP evaluator should be included in the CBAM.
   */
  public bool IncludeMIPEvaluator {
    // Forwards to getIncludeMIPEvaluator on each read.
    get {
      return getIncludeMIPEvaluator();
    } 
    set {
// Calls the void setter, which has no chaining wrapper to discard.
setIncludeMIPEvaluator(value);
    } 
  }

  /// <summary>
  /// Creates a new native modeler and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public Modeler() : this(XLMinerNative.new_DAG_Lorrolor_Modeler__SWIG_0(), true) {
    // Checked after the chained constructor has already stored the handle, so a native
    // construction error surfaces as an exception from new Modeler().
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: the native side copies the given modeler, and this wrapper owns the copy. A
  /// null argument reaches the native copy routine as a zero handle via getCPtr.
  /// </summary>
  public Modeler(Modeler modeler) : this(XLMinerNative.new_DAG_Lorrolor_Modeler__SWIG_1(Modeler.getCPtr(modeler)), true) {
    // Surfaces any native error raised while copying, after the handle has been stored.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
