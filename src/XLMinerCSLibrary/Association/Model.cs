namespace XLMiner.Association {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Represents a machine learning model. </summary>
/// <remarks>This document describes all of the various public methods related to machine learning models.
/// </remarks>
public class Model : IDisposable {
  /// <summary>
  /// Wraps a native association model through a handle. swigCMemOwn records whether this wrapper
  /// deletes the native object; only wrappers built with ownership true ever call the native
  /// delete.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cPtr is taken as is; a zero pointer is accepted, and every later native call then receives a
  /// null pointer. HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected
  /// and finalized while a native call that uses it is still running.
  /// </summary>
  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null model maps to a zero handle, so the native call receives a null pointer instead of this
  /// line throwing.
  /// </summary>
  internal static HandleRef getCPtr(Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~Model() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two Dispose calls on different threads from deleting the same native object
  /// twice. Ownership is cleared before the delete and the handle is zeroed after it, so any repeat
  /// call finds a zero handle and does nothing. Non-owning wrappers only drop the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Association_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Gets or sets the name of the model, E.g. "Model_Data_7". </summary>
  public string Name {
    get {
      // getName returns a wrapper that does not own its native string, so the text is read through
      // data() at once and the wrapper is dropped.
      return getName().data();
    }
    set {
      // setName returns a non-owning Model wrapper; the property setter discards it.
      setName(Util.convert(value));
    }
  }

  /// <summary>
  /// Gets or sets the minimum confidence required for an Association Rule to be computed.
  /// </summary>
  public double MinConfidence {
    get {
      return getMinConfidence();
    }
    set {
      setMinConfidence(value);
    }
  }

  /// <summary>
  /// Converts the current model to String. This Stirng represents the transformation
  /// between input and output data frames. If the model is not trained, the conversion
  /// may fail and an error will be thrown.
  ///
  /// </summary>
  /// <returns>Returns String that represents the current model.
  /// </returns>
  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Gets the PMML version of the current model.
  /// </summary>
  /// <remarks> Predictive Model Markup Language (PMML) is an XML-based predictive model interchange format.
  /// For more information see http://www.dmg.org/
  /// </remarks>
  /// <exception cref="ModelNotFittedException">The model is not fitted.</exception>
  /// <exception cref="PmmlGenerationException">PMML Version generation failed.</exception>
  /// <returns>The PMML version of the current Model.</returns>
  public string toPMML() {
    return iToPMML().data();
  }

  /// <summary>
  /// Exports the model to a given file as a PMML file.
  /// </summary>
  /// <remarks> Predictive Model Markup Language (PMML) is an XML-based predictive model interchange format.
  /// For more information see http://www.dmg.org/
  /// </remarks>
  /// <param name="fileName">The target file.</param>
  /// <exception cref="ModelNotFittedException">The model is not fitted.</exception>
  /// <exception cref="PmmlGenerationException">PMML Version generation failed.</exception>
  public void toPMML(string fileName) {
    iToPMML(Util.convert(fileName));
  }

  /// <summary>
  /// Constructs an empty model.
  /// </summary>
  /// <exception cref="DataNullException">Error constructing model.</exception>
  public Model() : this(XLMinerNative.new_XLMiner_Association_Model__SWIG_0(), true) {
    // Native failures are stored as a pending exception rather than thrown across the boundary, so
    // the check has to follow each call directly. The wrapper already owns the new pointer at this
    // point, so if this throws, the finalizer still deletes any non-zero pointer that was
    // allocated.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor. Note that the model name is copied.
  /// </summary>
  /// <param name="model">Association model to copy.</param>
  /// <exception cref="DataNullException">Error constructing model.</exception>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Association_Model__SWIG_1(Model.getCPtr(model)), true) {
    // A null model reaches the native copy as a null pointer; any failure comes out through the
    // pending check.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Constructs a model from a lorrolor representation.
  /// </summary>
  /// <param name="lorrolorString">lorrolor</param>
  public void fromLorrolorString(WString lorrolorString) {
    // A null lorrolorString is passed on as a null pointer.
    XLMinerNative.XLMiner_Association_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a lorrolor representation of the model.
  /// </summary>
  /// <returns>lorrolor</returns>
  public WString toLorrolor() {
    // The caller owns the result, which is deleted on Dispose or finalization. It is wrapped
    // before the pending check, so on failure the discarded wrapper is left to the finalizer.
    WString ret = new WString(XLMinerNative.XLMiner_Association_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a data frame representation of the given mining model.
  /// </summary>
  /// <returns>Data frame</returns>
  /// <exception cref="DataNullException">The input model is null.</exception>
  /// <exception cref="ModelNotFittedException">The model is null,</exception>
  /// <exception cref="SerializationException">Model serialization failure.</exception>
  public DataFrame toDataFrame() {
    // The caller owns the DataFrame and should dispose it; on a pending exception the wrapper is
    // dropped and finalized.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Association_Model_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transforms data with the current model.
  /// </summary>
  /// <returns>Returns the output data frame.</returns>
  public DataFrame transform() {
    // The returned frame is owned by the caller, as in the overload that takes input.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Association_Model_transform__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Transforms the given input data.
  /// </summary>
  /// <param name="inputData">The data to transform.</param>
  /// <returns>Returns the output data frame.</returns>
  /// <exception cref="DataNullException">Input data is null.</exception>
  /// <exception cref="ModelNotFittedException">The model is not fitted.</exception>
  /// <exception cref="ArgumentException">Parameters are not valid.</exception>
  public DataFrame transform(DataFrame inputData) {
    // A null inputData passes a null pointer to the native transform.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Association_Model_transform__SWIG_2(swigCPtr, DataFrame.getCPtr(inputData)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the minimum confidence required for an Association Rule to be computed.
  /// </summary>
  /// <returns>The minimum confidence required for an Association Rule to be computed.</returns>
  /// <exception cref="DataNullException">The model is null.</exception>
  public double getMinConfidence() {
    double ret = XLMinerNative.XLMiner_Association_Model_getMinConfidence(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the minimum confidence required for an Association Rule to be computed.
  /// </summary>
  /// <param name="value">The minimum confidence required for an Association Rule to be computed.</param>
  /// <returns>Returns this object.</returns>
  /// <exception cref="DataNullException">The model is null.</exception>
  public Model setMinConfidence(double value) {
    // The returned Model is built with ownership false, so disposing it never deletes the native
    // model. It exists only to allow chained calls.
    Model ret = new Model(XLMinerNative.XLMiner_Association_Model_setMinConfidence(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the name of the model, E.g. "Model_Data_7".
  /// </summary>
  /// <returns>Returns the model name.</returns>
  /// <exception cref="DataNullException">The model is null.</exception>
  public WString getName() {
    // Non-owning result: disposing the WString never frees the name.
    WString ret = new WString(XLMinerNative.XLMiner_Association_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the name of the model, E.g. "Model_Data_7".
  /// </summary>
  /// <param name="name">The target name.</param>
  /// <returns>Returns this object.</returns>
  /// <exception cref="DataNullException">The model is null.</exception>
  public Model setName(WString name) {
    // A null name is passed on as a null pointer; the returned wrapper does not own its pointer.
    Model ret = new Model(XLMinerNative.XLMiner_Association_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the column names associated with the current viable model.
  /// </summary>
  /// <returns>Returns the colum names as an array of strings.</returns>
  /// <exception cref="DataNullException">The model is null.</exception>
  /// <exception cref="ModelNotFittedException">The model has not been fitted.</exception>
  public StringVector getColNames() {
    // The vector is owned by the caller and freed on Dispose or finalization.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Association_Model_getColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gets the index column names associated with the current viable model.
  /// </summary>
  /// <returns>Returns the index colum names as an array of strings.</returns>
  /// <exception cref="DataNullException">The model is null.</exception>
  /// <exception cref="ModelNotFittedException">The model has not been fitted.</exception>
  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Association_Model_getIndexColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns model name for this Association Rule
  /// </summary>
  /// <returns>Name of this Association Rule</returns>
  public WString getModelName() {
    // Non-owning, like getName.
    WString ret = new WString(XLMinerNative.XLMiner_Association_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a name for the Association Rule
  /// </summary>
  /// <param name="name">Name</param>
  public Model setModelName(WString name) {
    // Same ownership rule as setName: the returned wrapper never deletes.
    Model ret = new Model(XLMinerNative.XLMiner_Association_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private so that callers get a managed string from ToString. The owned WString is not disposed
  /// after data() is read, so the finalizer frees it.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Association_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString iToPMML() {
    // Owned result; toPMML() reads it through data() and leaves it to the finalizer.
    WString ret = new WString(XLMinerNative.XLMiner_Association_Model_iToPMML__SWIG_1(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private void iToPMML(WString fileName) {
    // Returns nothing, so a failed export is reported only through the pending exception.
    XLMinerNative.XLMiner_Association_Model_iToPMML__SWIG_2(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
