/*
 * Wraps a native matrix column in a managed IDisposable object and sends every operation to an
 * XLMinerNative entry point through the stored handle. Each method passes swigCPtr to native code,
 * along with the other operand's handle from getCPtr for binary operations. It then checks
 * SWIGPendingException and rethrows any error the native call recorded. Reductions such as sum,
 * absSum, norm and dotProduct return a double. The void arithmetic and elementwise methods return
 * nothing and act through the native object. Conversions return new owning wrappers, and Dispose
 * deletes the native column only when this wrapper owns it.
 */
namespace XLMiner {

using System;
using System.Runtime.InteropServices;

public class MatrixColumn : global::System.IDisposable {
  /// <summary>
  /// Native pointer held together with this wrapper, so the garbage collector keeps the wrapper
  /// alive for the whole of each native call that receives it; it is reset to a zero handle once
  /// disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native column; Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only code in this assembly can wrap a raw pointer; cMemoryOwn decides whether Dispose or the
  /// finalizer will delete the native column.
  /// </summary>
  internal MatrixColumn(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(MatrixColumn obj) {
    // A null wrapper maps to a zero handle, so a null operand passed to swap, dotProduct, set or
    // the arithmetic methods is not rejected here and reaches native code as a zero pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it takes the
  /// same release path.
  /// </summary>
  ~MatrixColumn() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Calls native code on every read with no caching, so the value reflects the native column at
  /// that moment.
  /// </summary>
  public int NumRows { get { return getNumRows(); } }

  /// <summary>
  /// The getter returns this same wrapper, not a copy; the setter passes both native pointers to
  /// set(MatrixColumn) and leaves this wrapper's own handle unchanged.
  /// </summary>
  public MatrixColumn Value { get { return this; } set { set(value); } }

  /// <summary>
  /// Each read builds a fresh Vector and converts it with Util.convert; each write converts the
  /// array and passes the result to whichever set overload matches Util.convert's return type.
  /// </summary>
  public double[] AsDoubleArray { get { return Util.convert(toDoubleVector()); } set { set(Util.convert(value)); } }

  public Vector AsDoubleVector { get { return toDoubleVector(); } set { set(value); } }

  public Matrix AsMatrix { get { return toMatrix(); } }

  /// <summary>
  /// The lock serialises Dispose against the finalizer or another Dispose, and the zero-handle
  /// check turns every call after the first into a no-op. The disposing flag is never read, so both
  /// paths do the same work. A wrapper that does not own the column only forgets its pointer and
  /// leaves the native column alive.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_MatrixColumn(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public  void swap(MatrixColumn matrixColumn) {
    // Both handles go to the native swap routine; a pending native error is rethrown as a managed
    // exception after the call returns.
    XLMinerNative.XLMiner_MatrixColumn_swap(swigCPtr, MatrixColumn.getCPtr(matrixColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  Matrix toMatrix() {
    // The Matrix is built with its ownership flag set to true, so that wrapper, not this one,
    // holds responsibility for the returned native object.
    Matrix ret = new Matrix(XLMinerNative.XLMiner_MatrixColumn_toMatrix(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Internal; outside callers reach it through AsDoubleVector and AsDoubleArray.
  /// </summary>
  internal  Vector toDoubleVector() {
    Vector ret = new Vector(XLMinerNative.XLMiner_MatrixColumn_toDoubleVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  IntVector toIntVector() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_MatrixColumn_toIntVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  int getNumRows() {
    int ret = XLMinerNative.XLMiner_MatrixColumn_getNumRows(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The kahan flag is forwarded unchanged; the parameterless overload calls a separate native
  /// entry point, so its behaviour is decided natively rather than by a default here.
  /// </summary>
  public  double sum(bool kahan) {
    double ret = XLMinerNative.XLMiner_MatrixColumn_sum__SWIG_0(swigCPtr, kahan);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double sum() {
    double ret = XLMinerNative.XLMiner_MatrixColumn_sum__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double absSum(bool kahan) {
    double ret = XLMinerNative.XLMiner_MatrixColumn_absSum__SWIG_0(swigCPtr, kahan);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double absSum() {
    double ret = XLMinerNative.XLMiner_MatrixColumn_absSum__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int, so NormType's numeric values must match what the native norm routine
  /// expects.
  /// </summary>
  public  double norm(NormType normType, bool squared) {
    double ret = XLMinerNative.XLMiner_MatrixColumn_norm(swigCPtr, (int)normType, squared);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double dotProduct(MatrixColumn column) {
    double ret = XLMinerNative.XLMiner_MatrixColumn_dotProduct__SWIG_0(swigCPtr, MatrixColumn.getCPtr(column));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector operand overload; native code receives the Vector's own handle from Vector.getCPtr.
  /// </summary>
  public  double dotProduct(Vector column) {
    double ret = XLMinerNative.XLMiner_MatrixColumn_dotProduct__SWIG_1(swigCPtr, Vector.getCPtr(column));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These elementwise methods return nothing; a caller sees any effect by reading the column
  /// again, for example through AsDoubleArray.
  /// </summary>
  public  void sqr() {
    XLMinerNative.XLMiner_MatrixColumn_sqr(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void sqrt() {
    XLMinerNative.XLMiner_MatrixColumn_sqrt(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void exp() {
    XLMinerNative.XLMiner_MatrixColumn_exp(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void ln() {
    XLMinerNative.XLMiner_MatrixColumn_ln(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three set overloads differ only in the native entry point and the operand handle; public
  /// code reaches set through the Value, AsDoubleArray and AsDoubleVector setters.
  /// </summary>
  internal  void set(Vector matrixColumn) {
    XLMinerNative.XLMiner_MatrixColumn_set__SWIG_0(swigCPtr, Vector.getCPtr(matrixColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  internal  void set(IntVector matrixColumn) {
    XLMinerNative.XLMiner_MatrixColumn_set__SWIG_1(swigCPtr, IntVector.getCPtr(matrixColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  internal  void set(MatrixColumn matrixColumn) {
    XLMinerNative.XLMiner_MatrixColumn_set__SWIG_2(swigCPtr, MatrixColumn.getCPtr(matrixColumn));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void negate() {
    XLMinerNative.XLMiner_MatrixColumn_negate(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each arithmetic operation has three overloads, taking another column, a Vector or a scalar
  /// double, and each is bound to its own native entry point.
  /// </summary>
  public  void add(MatrixColumn rhs) {
    XLMinerNative.XLMiner_MatrixColumn_add__SWIG_0(swigCPtr, MatrixColumn.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void add(Vector rhs) {
    XLMinerNative.XLMiner_MatrixColumn_add__SWIG_1(swigCPtr, Vector.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void add(double rhs) {
    XLMinerNative.XLMiner_MatrixColumn_add__SWIG_2(swigCPtr, rhs);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void substract(MatrixColumn rhs) {
    XLMinerNative.XLMiner_MatrixColumn_substract__SWIG_0(swigCPtr, MatrixColumn.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void substract(Vector rhs) {
    XLMinerNative.XLMiner_MatrixColumn_substract__SWIG_1(swigCPtr, Vector.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void substract(double rhs) {
    XLMinerNative.XLMiner_MatrixColumn_substract__SWIG_2(swigCPtr, rhs);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void multiply(MatrixColumn rhs) {
    XLMinerNative.XLMiner_MatrixColumn_multiply__SWIG_0(swigCPtr, MatrixColumn.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void multiply(Vector rhs) {
    XLMinerNative.XLMiner_MatrixColumn_multiply__SWIG_1(swigCPtr, Vector.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void multiply(double rhs) {
    XLMinerNative.XLMiner_MatrixColumn_multiply__SWIG_2(swigCPtr, rhs);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void divide(MatrixColumn rhs) {
    XLMinerNative.XLMiner_MatrixColumn_divide__SWIG_0(swigCPtr, MatrixColumn.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void divide(Vector rhs) {
    XLMinerNative.XLMiner_MatrixColumn_divide__SWIG_1(swigCPtr, Vector.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The scalar is passed to native code unchanged; whatever a zero divisor produces is decided
  /// there, since nothing is checked on this side.
  /// </summary>
  public  void divide(double rhs) {
    XLMinerNative.XLMiner_MatrixColumn_divide__SWIG_2(swigCPtr, rhs);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
