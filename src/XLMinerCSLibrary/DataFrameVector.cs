/*
 * Wraps a native list of data frames behind a handle, forwarding each operation to a matching
 * XLMinerNative function and rethrowing any exception the native side leaves pending. A wrapper
 * built with the owning flag deletes its native list on Dispose or finalization. Wrappers returned
 * from element, setName, insert, append, remove and shuffle are built without that flag, so
 * disposing them only drops their handle. The string overloads convert their arguments with
 * Util.convert and call the WString overloads. The array and Value setters build a temporary list
 * and swap its contents into this one.
 */
namespace XLMiner {

using System;
using System.Runtime.InteropServices;

public class DataFrameVector : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper as its managed owner, so the wrapper stays reachable
  /// for the length of each native call; it is reset to a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native list; it is cleared before the delete so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass true only when nothing else will free it, otherwise
  /// Dispose leaves the native list alone.
  /// </summary>
  internal DataFrameVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle; a null wrapper becomes a zero handle instead of a
  /// NullReferenceException, so the native side receives a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(DataFrameVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed; it frees the native list only if this
  /// wrapper still owns it.
  /// </summary>
  ~DataFrameVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the finalizer would find a zero handle and do nothing, so it is
    // suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and the finalizer from both seeing a non-zero handle and
    // deleting twice; after the first run the handle is zero, so later calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_DataFrameVector(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds the list from a managed array by passing Util.convert's result on to another
  /// constructor of this class.
  /// </summary>
  public DataFrameVector(DataFrame[] elements) : this(Util.convert(elements))  {
  }

  /// <summary>
  /// The setter discards the wrapper that setName returns.
  /// </summary>
  public string Name {
    set {
      setName(Util.convert(value));
    } 
    get {
      return Util.convert(getName());
    } 
  }

  public DataFrameVector setName(string value) {
    return setName(Util.convert(value));
  }

  /// <summary>
  /// Reads the count from the native list through size() on every access.
  /// </summary>
  public uint NumElements { 
    get { return size(); } 
  } 

  /// <summary>
  /// Position indexer: the getter returns a non-owning DataFrame from element, and the setter
  /// writes through the private assign_element.
  /// </summary>
  public DataFrame this[uint index] {
    set {
      assign_element(index, value);
    }
    get {
      return element(index);
    }
  } // indexer 

  /// <summary>
  /// Name indexer: the name is converted to a WString before the lookup or the assignment.
  /// </summary>
  public DataFrame this[string name] {
    set {
      assign_element(Util.convert(name), value);
    }
    get {
      return element(Util.convert(name));
    }
  } // indexer 

  /// <summary>
  /// Setting replaces the whole contents: a temporary list built from the array is swapped into
  /// this one, leaving the previous contents in the temporary. Getting converts this list back to
  /// an array with Util.convert.
  /// </summary>
  public DataFrame[] AsDataFrameArray {
    set
    {
      swap(new DataFrameVector(value));
    }
    get
    {
      return Util.convert(this);
    }
  }

  /// <summary>
  /// Getting returns this same instance, not a copy. Setting builds a new list from value through
  /// the DataFrameVector(DataFrameVector) constructor and swaps it in. For example, if this held 3
  /// frames, it then holds the list built from value, and the temporary holds the old 3.
  /// </summary>
  public DataFrameVector Value {
    set
    {
      swap(new DataFrameVector(value));
    }
    get
    {
      return this;
    }
  }

  /// <summary>
  /// Text comes from the private toString, and its WString is read out with data().
  /// </summary>
  public override string ToString() {
    return toString().data();
  } 

  /// <summary>
  /// The file name is converted to a WString and passed to load(WString); save below does the same
  /// for save(WString).
  /// </summary>
  public void load(string fileName) {
    load(Util.convert(fileName));
  }

  public void save(string fileName) {
    save(Util.convert(fileName));
  }

  /// <summary>
  /// Each public constructor creates a native list that this wrapper owns; any pending native
  /// exception is thrown before the caller gets the object.
  /// </summary>
  public DataFrameVector() : this(XLMinerNative.new_XLMiner_DataFrameVector__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrameVector(uint size) : this(XLMinerNative.new_XLMiner_DataFrameVector__SWIG_1(size), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrameVector(uint size, DataFrame value) : this(XLMinerNative.new_XLMiner_DataFrameVector__SWIG_2(size, DataFrame.getCPtr(value)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native list from vec; a null vec is passed as a zero handle.
  /// </summary>
  public DataFrameVector(DataFrameVector vec) : this(XLMinerNative.new_XLMiner_DataFrameVector__SWIG_3(DataFrameVector.getCPtr(vec)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges native contents with vec; the AsDataFrameArray and Value setters rely on this to
  /// replace the contents in one call.
  /// </summary>
  public void swap(DataFrameVector vec) {
    XLMinerNative.XLMiner_DataFrameVector_swap(swigCPtr, DataFrameVector.getCPtr(vec));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void clear() {
    XLMinerNative.XLMiner_DataFrameVector_clear(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    // The result is read first, and then any exception left pending by the native call is thrown,
    // so a failed call never returns ret.
    bool ret = XLMinerNative.XLMiner_DataFrameVector_empty(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void load(WString fileName) {
    XLMinerNative.XLMiner_DataFrameVector_load(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString getName() {
    // Passes false to WString here, while toString and the JSON methods pass true for their
    // WString results.
    WString ret = new WString(XLMinerNative.XLMiner_DataFrameVector_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector setName(WString value) {
    // The returned DataFrameVector is built without ownership, so disposing it deletes no native
    // list.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_DataFrameVector_setName(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void push_back(DataFrame element) {
    XLMinerNative.XLMiner_DataFrameVector_push_back(swigCPtr, DataFrame.getCPtr(element));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    // Private; in this class only ToString calls it.
    WString ret = new WString(XLMinerNative.XLMiner_DataFrameVector_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJson() {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrameVector_toJson(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromJsonString(WString jsonString) {
    XLMinerNative.XLMiner_DataFrameVector_fromJsonString(swigCPtr, WString.getCPtr(jsonString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString toJsonVectorString() {
    WString ret = new WString(XLMinerNative.XLMiner_DataFrameVector_toJsonVectorString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    uint ret = XLMinerNative.XLMiner_DataFrameVector_size(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame element(uint index) {
    // The returned DataFrame is built without ownership, so disposing it only drops its handle.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrameVector_element__SWIG_0(swigCPtr, index), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame element(WString name) {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_DataFrameVector_element__SWIG_1(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an int, unlike the uint used for positions elsewhere in this class.
  /// </summary>
  public int getIndex(WString name) {
    int ret = XLMinerNative.XLMiner_DataFrameVector_getIndex(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exists(WString name) {
    bool ret = XLMinerNative.XLMiner_DataFrameVector_exists(swigCPtr, WString.getCPtr(name));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void reserve(uint size) {
    XLMinerNative.XLMiner_DataFrameVector_reserve(swigCPtr, size);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void resize(uint size) {
    XLMinerNative.XLMiner_DataFrameVector_resize__SWIG_0(swigCPtr, size);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void resize(uint size, DataFrame value) {
    XLMinerNative.XLMiner_DataFrameVector_resize__SWIG_1(swigCPtr, size, DataFrame.getCPtr(value));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void assign(uint size, DataFrame value) {
    XLMinerNative.XLMiner_DataFrameVector_assign(swigCPtr, size, DataFrame.getCPtr(value));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrameVector insert(uint index, DataFrame value) {
    // Both insert overloads, append, both remove overloads and shuffle wrap the pointer the native
    // call returns without taking ownership.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_DataFrameVector_insert__SWIG_0(swigCPtr, index, DataFrame.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector insert(uint index, DataFrameVector value) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_DataFrameVector_insert__SWIG_1(swigCPtr, index, DataFrameVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector append(DataFrameVector value) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_DataFrameVector_append(swigCPtr, DataFrameVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector remove(uint index) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_DataFrameVector_remove__SWIG_0(swigCPtr, index), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector remove(WString name) {
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_DataFrameVector_remove__SWIG_1(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector shuffle(uint seed) {
    // The seed is passed unchanged to the native call.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_DataFrameVector_shuffle(swigCPtr, seed), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private write path, reached in this class only through the indexers.
  /// </summary>
  private void assign_element(uint index, DataFrame value) {
    XLMinerNative.XLMiner_DataFrameVector_assign_element__SWIG_0(swigCPtr, index, DataFrame.getCPtr(value));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private void assign_element(WString name, DataFrame value) {
    XLMinerNative.XLMiner_DataFrameVector_assign_element__SWIG_1(swigCPtr, WString.getCPtr(name), DataFrame.getCPtr(value));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string overload above converts the file name and calls this one.
  /// </summary>
  public void save(WString fileName) {
    XLMinerNative.XLMiner_DataFrameVector_save(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
