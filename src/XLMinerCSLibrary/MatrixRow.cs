/*
 * Wraps a native matrix row in a managed IDisposable object and mirrors MatrixColumn, with NumCols
 * in place of NumRows. Every method sends swigCPtr, plus any operand handle from getCPtr, to an
 * XLMinerNative function and then rethrows any pending native exception. Sums, norms and dot
 * products come back as doubles. The void arithmetic and elementwise operations return nothing and
 * act through the native row. Property accessors route through the conversion and set methods, and
 * ownership of the native row decides whether disposal deletes it.
 */
namespace XLMiner {

using System;
using System.Runtime.InteropServices;

public class MatrixRow : global::System.IDisposable {
  /// <summary>
  /// The handle keeps this wrapper reachable during each native call that uses it; it becomes a
  /// zero handle after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag: only when true does Dispose delete the native row, and Dispose sets it to
  /// false first.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal construction from a raw pointer; pass cMemoryOwn as true only when this wrapper
  /// should free the row.
  /// </summary>
  internal MatrixRow(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(MatrixRow obj) {
    // Null becomes a zero handle rather than an exception, so null operands are handed to native
    // code as a zero pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only if Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~MatrixRow() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Reads the column count from native code each time, so the value is never stale.
  /// </summary>
  public int NumCols { get { return getNumCols(); } }

  /// <summary>
  /// The getter hands back this wrapper itself; the setter sends both handles to set(MatrixRow)
  /// while this wrapper keeps its own pointer.
  /// </summary>
  public MatrixRow Value { get { return this; } set { set(value); } }

  /// <summary>
  /// The getter converts a fresh Vector to an array via Util.convert; the setter converts the array
  /// back and calls the set overload that fits the converted type.
  /// </summary>
  public double[] AsDoubleArray { get { return Util.convert(toDoubleVector()); } set { set(Util.convert(value)); } }

  public Vector AsDoubleVector { get { return toDoubleVector(); } set { set(value); } }

  public Matrix AsMatrix { get { return toMatrix(); } }

  /// <summary>
  /// Under the lock, the first call deletes the native row if it is owned and zeroes the handle, so
  /// later calls and the finalizer find a zero handle and do nothing. Non-owning wrappers just drop
  /// the pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_MatrixRow(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public  void swap(MatrixRow matrixRow) {
    // Passes both row handles to native swap and rethrows any error the native side left pending.
    XLMinerNative.XLMiner_MatrixRow_swap(swigCPtr, MatrixRow.getCPtr(matrixRow));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  Matrix toMatrix() {
    // The returned Matrix is created as owner of its native object, so disposing it, not this row,
    // releases that result.
    Matrix ret = new Matrix(XLMinerNative.XLMiner_MatrixRow_toMatrix(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Internal; AsDoubleVector and AsDoubleArray expose it to other callers.
  /// </summary>
  internal  Vector toDoubleVector() {
    Vector ret = new Vector(XLMinerNative.XLMiner_MatrixRow_toDoubleVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  IntVector toIntVector() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_MatrixRow_toIntVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  int getNumCols() {
    int ret = XLMinerNative.XLMiner_MatrixRow_getNumCols(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The kahan flag goes to native code as is; the overload without it uses a separate native entry
  /// point instead of a managed default.
  /// </summary>
  public  double sum(bool kahan) {
    double ret = XLMinerNative.XLMiner_MatrixRow_sum__SWIG_0(swigCPtr, kahan);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double sum() {
    double ret = XLMinerNative.XLMiner_MatrixRow_sum__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double absSum(bool kahan) {
    double ret = XLMinerNative.XLMiner_MatrixRow_absSum__SWIG_0(swigCPtr, kahan);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double absSum() {
    double ret = XLMinerNative.XLMiner_MatrixRow_absSum__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NormType is sent as its integer value, so the enum's numbering must agree with the native norm
  /// routine.
  /// </summary>
  public  double norm(NormType normType, bool squared) {
    double ret = XLMinerNative.XLMiner_MatrixRow_norm(swigCPtr, (int)normType, squared);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each dot product overload returns a double; the operand may be another row or a Vector, each
  /// with its own native entry point.
  /// </summary>
  public  double dotProduct(MatrixRow row) {
    double ret = XLMinerNative.XLMiner_MatrixRow_dotProduct__SWIG_0(swigCPtr, MatrixRow.getCPtr(row));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public  double dotProduct(Vector row) {
    double ret = XLMinerNative.XLMiner_MatrixRow_dotProduct__SWIG_1(swigCPtr, Vector.getCPtr(row));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Elementwise operations return nothing; a caller observes the result by reading the row
  /// afterwards.
  /// </summary>
  public  void sqr() {
    XLMinerNative.XLMiner_MatrixRow_sqr(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void sqrt() {
    XLMinerNative.XLMiner_MatrixRow_sqrt(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void exp() {
    XLMinerNative.XLMiner_MatrixRow_exp(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void ln() {
    XLMinerNative.XLMiner_MatrixRow_ln(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Internal overloads behind the Value, AsDoubleArray and AsDoubleVector setters; each picks the
  /// native set entry point by operand type.
  /// </summary>
  internal  void set(Vector matrixRow) {
    XLMinerNative.XLMiner_MatrixRow_set__SWIG_0(swigCPtr, Vector.getCPtr(matrixRow));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  internal  void set(IntVector matrixRow) {
    XLMinerNative.XLMiner_MatrixRow_set__SWIG_1(swigCPtr, IntVector.getCPtr(matrixRow));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  internal  void set(MatrixRow matrixRow) {
    XLMinerNative.XLMiner_MatrixRow_set__SWIG_2(swigCPtr, MatrixRow.getCPtr(matrixRow));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void negate() {
    XLMinerNative.XLMiner_MatrixRow_negate(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arithmetic comes in row, Vector and scalar overloads, each mapped to a distinct native
  /// function and returning nothing.
  /// </summary>
  public  void add(MatrixRow rhs) {
    XLMinerNative.XLMiner_MatrixRow_add__SWIG_0(swigCPtr, MatrixRow.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void add(Vector rhs) {
    XLMinerNative.XLMiner_MatrixRow_add__SWIG_1(swigCPtr, Vector.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void add(double rhs) {
    XLMinerNative.XLMiner_MatrixRow_add__SWIG_2(swigCPtr, rhs);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void substract(MatrixRow rhs) {
    XLMinerNative.XLMiner_MatrixRow_substract__SWIG_0(swigCPtr, MatrixRow.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void substract(Vector rhs) {
    XLMinerNative.XLMiner_MatrixRow_substract__SWIG_1(swigCPtr, Vector.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void substract(double rhs) {
    XLMinerNative.XLMiner_MatrixRow_substract__SWIG_2(swigCPtr, rhs);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void multiply(MatrixRow rhs) {
    XLMinerNative.XLMiner_MatrixRow_multiply__SWIG_0(swigCPtr, MatrixRow.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void multiply(Vector rhs) {
    XLMinerNative.XLMiner_MatrixRow_multiply__SWIG_1(swigCPtr, Vector.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void multiply(double rhs) {
    XLMinerNative.XLMiner_MatrixRow_multiply__SWIG_2(swigCPtr, rhs);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void divide(MatrixRow rhs) {
    XLMinerNative.XLMiner_MatrixRow_divide__SWIG_0(swigCPtr, MatrixRow.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public  void divide(Vector rhs) {
    XLMinerNative.XLMiner_MatrixRow_divide__SWIG_1(swigCPtr, Vector.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The scalar divisor is forwarded unchanged; no managed check guards against zero, so its
  /// outcome is decided natively.
  /// </summary>
  public  void divide(double rhs) {
    XLMinerNative.XLMiner_MatrixRow_divide__SWIG_2(swigCPtr, rhs);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
