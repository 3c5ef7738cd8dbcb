namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A calculation in a data mining project context. </summary>
/// <remarks>The class encapsulates the metrics of a mining operation: the type of operation, the algorithm,
/// and the number of rows and columns in the training set.</remarks>
public class DataMiningMetrics : IDisposable {
  /// <summary>
  /// Only a wrapper built with ownership true deletes the native metrics; the lock and the zeroed
  /// handle make repeat Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataMiningMetrics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataMiningMetrics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataMiningMetrics() {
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
          XLMinerNative.delete_DAG_Lorrolor_DataMiningMetrics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Gets the type of data mining calculation expressed as a string.
  /// </summary>
  /// <value>the type of data mining calculation expressed as a string</value>
  public string type {
    set {
      // The managed string is converted to an XLMiner.WString and handed to the private iType
      // setter, which writes the native field.
      iType = XLMiner.Util.convert(value);
    } 
    get {
      // Reads through the private iType getter, whose wrapper does not own the field's string.
      return iType.data();
    } 
  }

  /// <summary>
  /// Gets the string name of the data-mining algorithm invoked.
  /// </summary>
  /// <value>The string name of the algorithm that was invoked.</value>
  public string algorithm {
    set {
      iAlgorithm = XLMiner.Util.convert(value);
    } 
    get {
      return iAlgorithm.data();
    } 
  }

  /// <summary>
  /// Gets the number of rows in the training dataset.
  /// </summary>
  /// <value> The number of rows in the frame that was entrusted to the miner.</value>
  public int numTrainingRows {
    set {
      // No range check happens here; negative row counts reach the native field as given.
      XLMinerNative.DAG_Lorrolor_DataMiningMetrics_numTrainingRows_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_DataMiningMetrics_numTrainingRows_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Gets the number of columns in the training dataset.
  /// </summary>
  /// <value>Number of columns in the frame that was provided.</value>
  public int numTrainingCols {
    set {
      // Same as numTrainingRows: the value is stored unchecked.
      XLMinerNative.DAG_Lorrolor_DataMiningMetrics_numTrainingCols_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = XLMinerNative.DAG_Lorrolor_DataMiningMetrics_numTrainingCols_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// A private WString layer, so the public properties expose plain strings only.
  /// </summary>
  private XLMiner.WString iType {
    set {
      XLMinerNative.DAG_Lorrolor_DataMiningMetrics_iType_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_DataMiningMetrics_iType_get(swigCPtr);
      // A zero pointer maps to null. Otherwise the wrapper is built without ownership, so
      // disposing it never frees the field.
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iAlgorithm {
    set {
      XLMinerNative.DAG_Lorrolor_DataMiningMetrics_iAlgorithm_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_DataMiningMetrics_iAlgorithm_get(swigCPtr);
      // Same null mapping and non-owning wrapper as iType.
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString toString() {
    // The caller owns the result; ToString reads it and leaves it for the finalizer to delete.
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_DataMiningMetrics_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Constructs a DataMiningMetrics.
  /// </summary>
  public DataMiningMetrics() : this(XLMinerNative.new_DAG_Lorrolor_DataMiningMetrics(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
