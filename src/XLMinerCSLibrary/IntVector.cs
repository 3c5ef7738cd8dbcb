/*
 * Wraps a native integer vector behind a managed class, so every operation forwards the wrapper's
 * handle to a matching XLMinerNative entry point. After each native call, an exception raised on
 * the native side is rethrown as a managed exception. The swigCMemOwn flag decides whether Dispose
 * or the finalizer deletes the native object. Methods that return an IntVector either hand back a
 * borrowed view (ownership false) or a new vector the caller owns (ownership true). Convenience
 * members taking string or int[] first convert through Util.convert and then call the WString or
 * native overloads.
 */
namespace XLMiner {

using global::System;
using global::System.Runtime.InteropServices;

public class IntVector : global::System.IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, which keeps the wrapper reachable while a native
  /// call that receives the pair is running; it is set to a zero handle once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Borrowed views returned by methods
  /// such as setName, resize or remove carry false, so disposing them leaves the shared native
  /// vector intact.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without copying it; cMemoryOwn transfers (true) or withholds
  /// (false) responsibility for deleting it.
  /// </summary>
  internal IntVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null IntVector reach native calls as a zero handle instead of throwing a
  /// NullReferenceException on the managed side.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IntVector obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer path passes false, but the native delete in Dispose(bool) does not depend on
  /// that flag, so an undisposed owning vector is still freed when collected.
  /// </summary>
  ~IntVector() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit dispose avoids a second, redundant pass through
  /// Dispose(bool).
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serialises an explicit Dispose against the finalizer or another thread so the native
    // delete can run at most once.
    lock(this) {
      // A zero handle means the object was already disposed or never held a pointer, which makes
      // repeated Dispose calls harmless.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a re-entrant call cannot delete the same
          // pointer twice.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_IntVector(swigCPtr);
        }
        // The handle is zeroed even for non-owning views so the wrapper cannot reach the native
        // memory after disposal.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the result of Util.convert on the managed array to another constructor of this class,
  /// so the native vector is built from those elements.
  /// </summary>
  public IntVector(int[] elements) : this(Util.convert(elements))  {
	}

  /// <summary>
  /// Both accessors go through WString, and the getter converts the borrowed name returned by
  /// getName.
  /// </summary>
  public string Name {
    get {
      return Util.convert(getName());
    } 
    set {
      setName(Util.convert(value));
    }
  }

  /// <summary>
  /// The returned IntVector is the non-owning result of the WString overload, not a new vector.
  /// </summary>
  public IntVector setName(string value) {
    return setName(Util.convert(value));
  }

  /// <summary>
  /// The index is unsigned, so negative positions cannot be expressed; reads go through element and
  /// writes through assign_element.
  /// </summary>
  public int this[uint index]  {
      get {return element(index);}
      set {assign_element(index, value);}
  }

  public uint NumElements {
    get {
      return size();
    } 
  }

  /// <summary>
  /// Reading builds a fresh managed array from the native contents, so changing that array does not
  /// change this vector.
  /// </summary>
  public int[] AsIntArray {
    get {
      return Util.convert(this);
    }
    set {
      // Builds a temporary native vector from the array and swaps contents with it; afterwards
      // this holds the new elements, and the temporary holds the old ones until it is collected.
      swap( new IntVector(value) );
    }
  }

  // Allows the class to be assigned and unassigned from other native classes in case that class does not provide this setter.
  public IntVector Value {
    get { return this; }
    // new IntVector(value) calls the copy constructor, so this receives a copy of value's elements
    // through swap and value itself is left unchanged; for example, assigning a vector [1,2] makes
    // this [1,2] while later edits to either stay separate.
    set { swap( new IntVector(value) ); }
  }

  /// <summary>
  /// toString returns an owned WString, and its text is read with data().
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Converts the path to a WString and calls the WString overload; save below follows the same
  /// pattern.
  /// </summary>
  public void load(string fileName) {
    load(Util.convert(fileName));
  }

  public void save(string fileName) {
    save(Util.convert(fileName));
  }

  /// <summary>
  /// Each public constructor creates a native vector that this wrapper owns and then rethrows any
  /// exception the native constructor left pending.
  /// </summary>
  public IntVector() : this(XLMinerNative.new_XLMiner_IntVector__SWIG_0(), true) {
    // Checking the pending flag right after the native call matters because a native failure is
    // recorded there, and without this check it would go unnoticed until a later call.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public IntVector(uint size) : this(XLMinerNative.new_XLMiner_IntVector__SWIG_1(size), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public IntVector(uint size, int value) : this(XLMinerNative.new_XLMiner_IntVector__SWIG_2(size, value), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies vec's elements into a new native vector; a null vec is passed as a zero handle by
  /// getCPtr.
  /// </summary>
  public IntVector(IntVector vec) : this(XLMinerNative.new_XLMiner_IntVector__SWIG_3(IntVector.getCPtr(vec)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges the native contents of the two vectors in one call, which AsIntArray and Value use
  /// to replace this vector's elements.
  /// </summary>
  public void swap(IntVector vec) {
    XLMinerNative.XLMiner_IntVector_swap(swigCPtr, IntVector.getCPtr(vec));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void clear() {
    XLMinerNative.XLMiner_IntVector_clear(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = XLMinerNative.XLMiner_IntVector_empty(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void load(WString fileName) {
    XLMinerNative.XLMiner_IntVector_load(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString getName() {
    // The name is borrowed from the native vector (ownership false), so disposing the returned
    // WString does not free it.
    WString ret = new WString(XLMinerNative.XLMiner_IntVector_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector setName(WString value) {
    // The returned wrapper does not own its pointer, so disposing it never deletes the vector it
    // refers to.
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_setName(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void push_back(int element) {
    XLMinerNative.XLMiner_IntVector_push_back(swigCPtr, element);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    // Ownership true means this WString frees its native text when disposed or finalized.
    WString ret = new WString(XLMinerNative.XLMiner_IntVector_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJson() {
    WString ret = new WString(XLMinerNative.XLMiner_IntVector_toJson(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromJsonString(WString jsonString) {
    XLMinerNative.XLMiner_IntVector_fromJsonString(swigCPtr, WString.getCPtr(jsonString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = XLMinerNative.XLMiner_IntVector_size(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int element(uint index) {
    int ret = XLMinerNative.XLMiner_IntVector_element(swigCPtr, index);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the other mutating methods down to shuffle change this vector in place and return a
  /// non-owning IntVector, so calls can be chained without extra native allocations to release.
  /// </summary>
  public IntVector reserve(uint size) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_reserve(swigCPtr, size), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector resize(uint size) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_resize__SWIG_0(swigCPtr, size), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector resize(uint size, int value) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_resize__SWIG_1(swigCPtr, size, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector assign(uint size, int value) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_assign(swigCPtr, size, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector insert(uint index, int value) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_insert__SWIG_0(swigCPtr, index, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector insert(uint index, IntVector value) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_insert__SWIG_1(swigCPtr, index, IntVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector append(IntVector value) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_append(swigCPtr, IntVector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector remove(uint index) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_remove(swigCPtr, index), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector removeValue(int value) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_removeValue(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector removeDuplicates() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_removeDuplicates(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector replace(int oldValue, int newValue) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_replace(swigCPtr, oldValue, newValue), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint find(int value) {
    uint ret = XLMinerNative.XLMiner_IntVector_find(swigCPtr, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exists(int value) {
    bool ret = XLMinerNative.XLMiner_IntVector_exists(swigCPtr, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector shuffle(uint seed) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_shuffle(swigCPtr, seed), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector add(IntVector rhs) {
    // The arithmetic methods return a new native vector owned by the result (ownership true), so
    // the caller should dispose it; this vector is not changed.
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_add__SWIG_0(swigCPtr, IntVector.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector add(int rhs) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_add__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector subtract(IntVector rhs) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_subtract__SWIG_0(swigCPtr, IntVector.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector subtract(int rhs) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_subtract__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector multiply(IntVector rhs) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_multiply__SWIG_0(swigCPtr, IntVector.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector multiply(int rhs) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_multiply__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector divide(IntVector rhs) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_divide__SWIG_0(swigCPtr, IntVector.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector divide(int rhs) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_divide__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector abs() {
    // Unlike the arithmetic methods, abs returns a non-owning view, matching the in-place mutators
    // above.
    IntVector ret = new IntVector(XLMinerNative.XLMiner_IntVector_abs(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private; it is reached only through the indexer's setter.
  /// </summary>
  private void assign_element(uint index, int value) {
    XLMinerNative.XLMiner_IntVector_assign_element(swigCPtr, index, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void save(WString fileName) {
    XLMinerNative.XLMiner_IntVector_save(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
