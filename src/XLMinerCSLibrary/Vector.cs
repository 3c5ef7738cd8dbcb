/*
 * Wraps a native vector of doubles in a managed class and forwards its operations to XLMinerNative
 * through the object's handle. Each wrapper records whether it owns its native object.
 * Constructors and the arithmetic methods create owning wrappers. setName and the sizing, editing,
 * shuffling and elementwise-function methods (abs, exp, ln, inv) return non-owning wrappers over
 * the pointer that the native call hands back. After each native call except the delete in
 * Dispose, the code checks SWIGPendingException and rethrows any error the native side recorded.
 * Name, the indexer, AsDoubleArray and the operators convert between .NET types and WString or
 * Vector through Util.convert, then reuse the wrapped calls.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner
{

public class Vector : IDisposable {
  /// <summary>
  /// The native pointer is held in a HandleRef so the wrapper stays reachable until each P/Invoke
  /// call that receives it has returned; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when disposing this wrapper must delete the native object; wrappers built around
  /// pointers returned by chainable methods pass false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership follows cMemoryOwn; each public constructor routes here with true after the native
  /// allocation.
  /// </summary>
  internal Vector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer and no managed
  /// NullReferenceException is raised here.
  /// </summary>
  internal static HandleRef getCPtr(Vector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs Dispose(false) when Dispose() was never called, so owned native memory is
  /// still released when the GC collects the wrapper.
  /// </summary>
  ~Vector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from repeating the cleanup that Dispose(true) just did.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper means two Dispose calls cannot both pass the handle check and delete
    // the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete and the handle is zeroed afterwards, so a second
        // Dispose finds a zero handle and does nothing; a non-owning wrapper, such as one from
        // resize, skips the delete and only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Vector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// Builds a vector from a managed array by passing Util.convert(elements) to the
    /// single-argument constructor that matches the type this conversion returns.
    /// </summary>
    public Vector(double[] elements)
      :this(Util.convert(elements))
    {
    }

	/// <summary>
	/// The getter reads the native name as a WString and converts it to a string; the setter goes
	/// through setName and discards the wrapper it returns.
	/// </summary>
	public string Name
	{
		get
		{

			return Util.convert(getName());
		}
		set
		{
			setName (Util.convert(value));
		}
	}

	/// <summary>
	/// String overload of setName: converts value to a WString and returns the non-owning Vector
	/// wrapper that the native setName hands back.
	/// </summary>
	public Vector setName (string value)
	{
		return setName (Util.convert(value));
	}

    /// <summary>
    /// Element access by unsigned index through element and assign_element; if the native side
    /// reports an out-of-range index, it arrives as the pending exception thrown in those methods.
    /// </summary>
    public double this[uint index]
    {
      get
      {
        return element(index);
      }
      set
      {
        assign_element(index, value);
      }
    }

    /// <summary>
    /// Element count as reported by the native size call.
    /// </summary>
    public uint NumElements
    {
      get
      {
        return size();
      }
    }

    /// <summary>
    /// The getter converts this vector to a double array via Util.convert. The setter builds an
    /// owning Vector from the array and swaps it into this one. The former contents stay in that
    /// temporary, which is not disposed here and is deleted when it is finalized.
    /// </summary>
    public double[] AsDoubleArray
    {
      get
      {
        return Util.convert(this);
      }
      set
      {
        swap(new Vector(value));
      }
    }

    /// <summary>
    /// The getter returns this same wrapper. The setter builds a new native vector from value
    /// through the Vector(Vector) constructor and swaps that in, so value itself is not swapped.
    /// The temporary keeps this vector's former contents.
    /// </summary>
    public Vector Value
    {
      get
      {
        return this;
      }
      set
      {
        swap(new Vector(value));
      }
    }

    /// <summary>
    /// Gets an owning WString from the native toString and copies its characters into a managed
    /// string with data().
    /// </summary>
    public override string ToString()
    {                        
       return toString().data();
    }

    /// <summary>
    /// The operators forward to multiply and add, whose results are owning wrappers deleted on
    /// Dispose or finalization. The scalar-on-right forms delegate to the scalar-on-left ones, so v
    /// * 2.0 and 2.0 * v both end in v.multiply(2.0).
    /// </summary>
    static public Vector operator * ( Vector vector1, Vector vector2 )
    {
      return vector1.multiply(vector2);
    }

    static public Vector operator * ( double scalar, Vector vector )
    {
      return vector.multiply(scalar);
    }

    static public Vector operator * ( Vector vector, double scalar )
    {
      return scalar * vector;
    }

    static public Vector operator + ( Vector vector1, Vector vector2 )
    {
      return vector1.add(vector2);
    }
    
    static public Vector operator + ( double scalar, Vector vector )
    {
      return vector.add(scalar);
    }

    static public Vector operator + ( Vector vector, double scalar )
    {
      return scalar + vector;
    }

    /// <summary>
    /// The string overloads of load and save convert the path to a WString and call the WString
    /// versions below.
    /// </summary>
    public void load(string fileName) {
      load(Util.convert(fileName));
    }

    public void save(string fileName) {
      save(Util.convert(fileName));
    }

  /// <summary>
  /// Each constructor allocates a native vector, wraps it as owner and rethrows any exception the
  /// native constructor left pending; the Vector(Vector) form passes a zero handle when vec is
  /// null.
  /// </summary>
  public Vector() : this(XLMinerNative.new_XLMiner_Vector__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Vector(uint size) : this(XLMinerNative.new_XLMiner_Vector__SWIG_1(size), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Vector(uint size, double value) : this(XLMinerNative.new_XLMiner_Vector__SWIG_2(size, value), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Vector(Vector vec) : this(XLMinerNative.new_XLMiner_Vector__SWIG_3(Vector.getCPtr(vec)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Exchanges native contents with vec; the AsDoubleArray and Value setters rely on this to
  /// replace contents in place.
  /// </summary>
  public void swap(Vector vec) {
    XLMinerNative.XLMiner_Vector_swap(swigCPtr, Vector.getCPtr(vec));
    // If the native call recorded an error, this check retrieves it and throws it as a managed
    // exception before any result is used.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void clear() {
    XLMinerNative.XLMiner_Vector_clear(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = XLMinerNative.XLMiner_Vector_empty(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void load(WString fileName) {
    XLMinerNative.XLMiner_Vector_load(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString getName() {
    // This wrapper does not own the returned name string, so disposing it leaves the native name
    // in place.
    WString ret = new WString(XLMinerNative.XLMiner_Vector_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector setName(WString value) {
    // Non-owning result, like the other chainable methods; disposing it never deletes the native
    // vector it points to.
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_setName(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void push_back(double element) {
    XLMinerNative.XLMiner_Vector_push_back(swigCPtr, element);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  private WString toString() {
    // Owning result, unlike getName, so the native string is deleted when this WString is disposed
    // or finalized.
    WString ret = new WString(XLMinerNative.XLMiner_Vector_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJson() {
    // Owning WString result, as with toString, so the caller's wrapper frees it.
    WString ret = new WString(XLMinerNative.XLMiner_Vector_toJson(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromJsonString(WString jsonString) {
    XLMinerNative.XLMiner_Vector_fromJsonString(swigCPtr, WString.getCPtr(jsonString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = XLMinerNative.XLMiner_Vector_size(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Backs the indexer getter.
  /// </summary>
  public double element(uint index) {
    double ret = XLMinerNative.XLMiner_Vector_element(swigCPtr, index);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// reserve, resize and assign return non-owning wrappers over the pointer from the native call.
  /// </summary>
  public Vector reserve(uint size) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_reserve(swigCPtr, size), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector resize(uint size) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_resize__SWIG_0(swigCPtr, size), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector resize(uint size, double value) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_resize__SWIG_1(swigCPtr, size, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector assign(uint size, double value) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_assign(swigCPtr, size, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two insert overloads place a single double or another Vector at index, and both return
  /// non-owning results.
  /// </summary>
  public Vector insert(uint index, double value) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_insert__SWIG_0(swigCPtr, index, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector insert(uint index, Vector value) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_insert__SWIG_1(swigCPtr, index, Vector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector append(Vector value) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_append(swigCPtr, Vector.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// remove takes a position and removeValue takes a value to match, so remove(2) and
  /// removeValue(2.0) select elements differently.
  /// </summary>
  public Vector remove(uint index) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_remove(swigCPtr, index), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector removeValue(double value) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_removeValue(swigCPtr, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector removeDuplicates() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_removeDuplicates(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector replace(double oldValue, double newValue) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_replace(swigCPtr, oldValue, newValue), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value returned when the element is absent is not defined in this wrapper; exists gives a
  /// plain true or false.
  /// </summary>
  public uint find(double value) {
    uint ret = XLMinerNative.XLMiner_Vector_find(swigCPtr, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool exists(double value) {
    bool ret = XLMinerNative.XLMiner_Vector_exists(swigCPtr, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The seed is passed through as given, and the result is a non-owning wrapper.
  /// </summary>
  public Vector shuffle(uint seed) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_shuffle(swigCPtr, seed), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The arithmetic methods, in Vector and double forms, return owning wrappers, unlike the
  /// chainable methods above. Each result is deleted natively when its wrapper is disposed or
  /// finalized.
  /// </summary>
  public Vector add(Vector rhs) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_add__SWIG_0(swigCPtr, Vector.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector add(double rhs) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_add__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector subtract(Vector rhs) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_subtract__SWIG_0(swigCPtr, Vector.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector subtract(double rhs) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_subtract__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector multiply(Vector rhs) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_multiply__SWIG_0(swigCPtr, Vector.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector multiply(double rhs) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_multiply__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector divide(Vector rhs) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_divide__SWIG_0(swigCPtr, Vector.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector divide(double rhs) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_divide__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// abs, exp, ln and inv return non-owning wrappers like the editing methods, not owning ones like
  /// add or multiply.
  /// </summary>
  public Vector abs() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_abs(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector exp() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_exp(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector ln() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_ln(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Vector inv() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Vector_inv(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private setter behind the indexer; callers write elements through this[index].
  /// </summary>
  private void assign_element(uint index, double value) {
    XLMinerNative.XLMiner_Vector_assign_element(swigCPtr, index, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// WString counterpart of the string save above.
  /// </summary>
  public void save(WString fileName) {
    XLMinerNative.XLMiner_Vector_save(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }
}
}
