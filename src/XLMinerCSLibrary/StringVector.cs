/*
 * Wraps a native vector of strings in a managed class whose instances hold a native handle and a
 * flag saying whether disposing them must delete that memory. Nearly every method passes the
 * handle to an XLMinerNative entry point and then rethrows any exception the native side left
 * pending, so a native failure surfaces as a managed exception right after the call that caused
 * it. The members that take or return plain string convert through Util.convert and delegate to
 * the WString overloads. Edits that return a StringVector hand back a non-owning wrapper, while
 * the public constructors build vectors that own their memory.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner {

public class StringVector : IDisposable {
  /// <summary>
  /// Wrapped in a HandleRef so this object stays reachable until a native call using the pointer
  /// returns; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector on disposal; it is cleared before the
  /// delete so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn false whenever something else frees that
  /// memory.
  /// </summary>
  internal StringVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringVector obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing in C#.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~StringVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes an explicit Dispose against another Dispose or the finalizer; once the
    // handle is zeroed, later calls skip everything, so disposing twice does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_StringVector(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, so any call after disposal hands the native side a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Converts the string to WString and defers to the WString overload, which creates the owned
  /// native vector.
  /// </summary>
  public StringVector(uint size, string value) : this(size, Util.convert(value)) {
  }

  public StringVector(string[] elements) : this(Util.convert(elements)) {
  }

  /// <summary>
  /// Reads convert the WString from getName back to string; writes go through setName, and the
  /// wrapper it returns is dropped.
  /// </summary>
  public string Name {
    get {
      return Util.convert(getName());
    } 
    set {
      setName(Util.convert(value));
    } 
  }

  public StringVector setName(string value) {
    return setName(Util.convert(value));
  }

  public uint NumElements {
    get {
      return size();
    } 
  }

  /// <summary>
  /// The getter copies the element's data out of a non-owning WString, and the setter goes through
  /// the private assign_element; out-of-range handling is left to the native side.
  /// </summary>
  public string this[uint index] {
    get {
      return element(index).data();
    } 
    set {
      assign_element(index, Util.convert(value));
    } 
  }

  /// <summary>
  /// The setter builds a temporary vector from the array and swaps it with this one; the temporary
  /// is not disposed here, so whatever it holds after the swap is freed only by its finalizer.
  /// </summary>
  public string[] AsStringArray {
    get {
      return Util.convert(this);
    } 
    set {
      swap(new StringVector(value));
    } 
  }

  /// <summary>
  /// Returns this same object; the setter builds a new vector from the given one and swaps that in,
  /// so the caller's vector is not itself handed to this instance.
  /// </summary>
  public StringVector Value { 
    get { 
      return this; 
    } set { 
      swap(new StringVector(value)); 
    } 
  }

  /// <summary>
  /// The owned WString from toString is not disposed here; its memory is released when it is
  /// finalized.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  public void load(string fileName) {
    load(Util.convert(fileName));
  }

  public void save(string fileName) {
    save(Util.convert(fileName));
  }


  public StringVector() : this(XLMinerNative.new_XLMiner_StringVector__SWIG_0(), true) {
    // The wrapper already owns the pointer when this check runs, so if the check throws, the
    // finalizer still releases whatever was allocated.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public StringVector(uint size) : this(XLMinerNative.new_XLMiner_StringVector__SWIG_1(size), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public StringVector(uint size, WString value) : this(XLMinerNative.new_XLMiner_StringVector__SWIG_2(size, WString.getCPtr(value)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public StringVector(StringVector vec) : this(XLMinerNative.new_XLMiner_StringVector__SWIG_3(StringVector.getCPtr(vec)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void swap(StringVector vec) {
    XLMinerNative.XLMiner_StringVector_swap(swigCPtr, StringVector.getCPtr(vec));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void clear() {
    XLMinerNative.XLMiner_StringVector_clear(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = XLMinerNative.XLMiner_StringVector_empty(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void load(WString fileName) {
    XLMinerNative.XLMiner_StringVector_load(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString getName() {
    // Wrapped without ownership, so disposing the returned WString leaves the stored name alone.
    WString ret = new WString(XLMinerNative.XLMiner_StringVector_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector setName(WString value) {
    // The result wraps the returned pointer without ownership, so it can be chained or dropped,
    // and disposing it frees nothing.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_setName(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void push_back(WString element) {
    XLMinerNative.XLMiner_StringVector_push_back(swigCPtr, WString.getCPtr(element));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    // Unlike getName, this result is owned, so its wrapper deletes the native string.
    WString ret = new WString(XLMinerNative.XLMiner_StringVector_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJson() {
    WString ret = new WString(XLMinerNative.XLMiner_StringVector_toJson(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromJsonString(WString jsonString) {
    XLMinerNative.XLMiner_StringVector_fromJsonString(swigCPtr, WString.getCPtr(jsonString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = XLMinerNative.XLMiner_StringVector_size(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString element(uint index) {
    WString ret = new WString(XLMinerNative.XLMiner_StringVector_element(swigCPtr, index), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector reserve(uint size) {
    // Like every StringVector-returning edit below, the result is a non-owning wrapper around
    // whatever pointer the native call returns.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_reserve(swigCPtr, size), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector resize(uint size) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_resize__SWIG_0(swigCPtr, size), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector resize(uint size, WString value) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_resize__SWIG_1(swigCPtr, size, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector assign(uint size, WString value) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_assign(swigCPtr, size, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector insert(uint index, WString value) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_insert__SWIG_0(swigCPtr, index, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector insert(uint index, StringVector value) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_insert__SWIG_1(swigCPtr, index, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector append(StringVector value) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_append(swigCPtr, StringVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector remove(uint index) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_remove(swigCPtr, index), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector removeValue(WString value) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_removeValue(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector removeDuplicates() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_removeDuplicates(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector replace(WString oldValue, WString newValue) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_replace(swigCPtr, WString.getCPtr(oldValue), WString.getCPtr(newValue)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint find(WString value) {
    uint ret = XLMinerNative.XLMiner_StringVector_find(swigCPtr, WString.getCPtr(value));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exists(WString value) {
    bool ret = XLMinerNative.XLMiner_StringVector_exists(swigCPtr, WString.getCPtr(value));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The seed is passed through unchanged; the order it produces is decided natively.
  /// </summary>
  public StringVector shuffle(uint seed) {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_StringVector_shuffle(swigCPtr, seed), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; reached through the indexer setter, which converts the string first.
  /// </summary>
  private void assign_element(uint index, WString value) {
    XLMinerNative.XLMiner_StringVector_assign_element(swigCPtr, index, WString.getCPtr(value));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void save(WString fileName) {
    XLMinerNative.XLMiner_StringVector_save(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
