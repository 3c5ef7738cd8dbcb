/*
 * Wraps a single native data-frame cell and exposes it as an int, a double or a string, each read
 * or write going through a native function in XLMinerNative. Ownership and disposal follow a
 * pointer plus a flag: the native cell is deleted only when this wrapper owns it, and the handle
 * is zeroed afterwards. Native errors raised during a call are rethrown as managed exceptions
 * right after it returns.
 */
namespace XLMiner {
using System;
using System.Runtime.InteropServices;

public class DataFrameElement : IDisposable {
  /// <summary>
  /// Native cell pointer; zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native cell or only detaches from it.
  /// </summary>
  protected bool swigCMemOwn;

  internal DataFrameElement(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataFrameElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataFrameElement() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing ownership before the delete and zeroing the handle afterwards make repeated Dispose
  /// calls and the finalizer harmless; the lock stops them from racing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_DataFrameElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Assigning copies another cell's value into this cell instead of rebinding the reference.
  /// </summary>
  public DataFrameElement Value {
    get {
      return this;
    }
    set {
      set(value);
    }
  }

  /// <summary>
  /// The getter reads through the native conversion, and the setter resolves to set(int) because
  /// value is an int; a cell that holds a double or string relies on that native conversion.
  /// </summary>
  public int AsInt {
    get {
      return toInt();
    }
    set {
      set(value);
    }
  }

  public double AsDouble {
    get {
      return toDouble();
    }
    set {
      set(value);
    }
  }

  /// <summary>
  /// Strings cross the boundary as WString, so both directions convert through Util.convert.
  /// </summary>
  public string AsString {
    get {
      return Util.convert(toString());
    }
    set {
      set(Util.convert(value));
    }
  }

  public void swap(DataFrameElement dfelement) {
    XLMinerNative.XLMiner_DataFrameElement_swap(swigCPtr, DataFrameElement.getCPtr(dfelement));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool isNumeric() {
    bool ret = XLMinerNative.XLMiner_DataFrameElement_isNumeric(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int toInt() {
    int ret = XLMinerNative.XLMiner_DataFrameElement_toInt(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double toDouble() {
    double ret = XLMinerNative.XLMiner_DataFrameElement_toDouble(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private and lower-case, so it neither overrides object.ToString nor is reachable from outside;
  /// AsString is the public way to read the text.
  /// </summary>
  private WString toString() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameElement_toString(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getTypeCode() {
    int ret = XLMinerNative.XLMiner_DataFrameElement_getTypeCode(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getTypeName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameElement_getTypeName(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getRowName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameElement_getRowName(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getColName() {
    global::System.IntPtr cPtr = XLMinerNative.XLMiner_DataFrameElement_getColName(swigCPtr);
    WString ret = new WString(cPtr, true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload maps to a distinct native setter: set(5) picks the int one, set(5.0) the double
  /// one.
  /// </summary>
  public void set(int element) {
    XLMinerNative.XLMiner_DataFrameElement_set__SWIG_0(swigCPtr, element);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void set(double element) {
    XLMinerNative.XLMiner_DataFrameElement_set__SWIG_1(swigCPtr, element);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void set(WString element) {
    XLMinerNative.XLMiner_DataFrameElement_set__SWIG_2(swigCPtr, WString.getCPtr(element));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies another cell's value; a null argument is passed as a zero handle.
  /// </summary>
  public void set(DataFrameElement element) {
    XLMinerNative.XLMiner_DataFrameElement_set__SWIG_3(swigCPtr, DataFrameElement.getCPtr(element));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}
}
