/*
 * Wraps a native wide string in a managed class. It uses the same ownership flag, locked
 * repeatable Dispose and pending-exception rethrow as the Vector wrapper. Managed strings come in
 * through the string constructor or through Util.convert. They go out through data(), which copies
 * the native characters into a managed string.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner
{

public class WString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal WString(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WString() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before deleting and the handle is zeroed after, so repeated calls do
  /// nothing. A non-owning wrapper, such as the one from Vector.getName, only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_WString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Concatenation forwards to add, which returns an owning wrapper.
    /// </summary>
    static public WString operator + ( WString lhs, WString rhs )
    {
      return lhs.add(rhs);
    }

    /// <summary>
    /// The getter copies the native text with data(). The setter converts value to a WString with
    /// Util.convert and swaps it in, leaving the old text in that temporary, which is not disposed
    /// here.
    /// </summary>
    public string Value
    {
      get
      {
        return data();
      }
      set
      {
        swap(Util.convert(value));
      }
    }

  public WString() : this(XLMinerNative.new_XLMiner_WString__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size and value go straight to the native constructor, which builds the string from them.
  /// </summary>
  public WString(uint size, char value) : this(XLMinerNative.new_XLMiner_WString__SWIG_1(size, value), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString(string str) : this(XLMinerNative.new_XLMiner_WString__SWIG_2(str), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString(WString str) : this(XLMinerNative.new_XLMiner_WString__SWIG_3(WString.getCPtr(str)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void swap(WString str) {
    XLMinerNative.XLMiner_WString_swap(swigCPtr, WString.getCPtr(str));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void clear() {
    XLMinerNative.XLMiner_WString_clear(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = XLMinerNative.XLMiner_WString_empty(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two overloads: one passes caseSensitive explicitly, and the other calls a separate native
  /// entry with no flag, so its case rule is set natively.
  /// </summary>
  public bool contains(WString str, bool caseSensitive) {
    bool ret = XLMinerNative.XLMiner_WString_contains__SWIG_0(swigCPtr, WString.getCPtr(str), caseSensitive);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(WString str) {
    bool ret = XLMinerNative.XLMiner_WString_contains__SWIG_1(swigCPtr, WString.getCPtr(str));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void trim() {
    XLMinerNative.XLMiner_WString_trim(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = XLMinerNative.XLMiner_WString_size(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public string data() {
    // PtrToStringUni reads UTF-16 characters up to the first null and copies them, so the result
    // outlives this wrapper; a zero pointer yields null.
    string ret = Marshal.PtrToStringUni(XLMinerNative.XLMiner_WString_data(swigCPtr));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString add(WString rhs) {
    // Owning result, freed when it is disposed or finalized.
    WString ret = new WString(XLMinerNative.XLMiner_WString_add(swigCPtr, WString.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
