/*
 * Wraps a native matrix object in a managed class. Each instance holds a handle to the native
 * object and a flag that says whether this wrapper must delete it. Almost every member calls one
 * XLMinerNative entry point, then checks SWIGPendingException and rethrows any error the native
 * call recorded, so native failures become managed exceptions right after the call. Properties,
 * indexers, operators and the string and double[] overloads convert their arguments with
 * Util.convert and route into those forwarding methods. Results built with ownership true are
 * freed by their own Dispose or finalizer, while results built with false are handles whose native
 * memory the wrapper never frees.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner {

/// <summary>
/// Implements IDisposable because owning instances hold unmanaged memory. Dispose them, or use a
/// using block, to release that memory at a known point instead of waiting for the finalizer.
/// </summary>
public class Matrix : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef whose wrapper is this object, which keeps the managed
  /// object alive while a native call is using the pointer. It becomes IntPtr.Zero once the
  /// instance is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose clears it before
  /// the delete call, so the native object is deleted at most once even if Dispose runs again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. Each factory method below chooses the ownership flag per
  /// call: for example, add and multiply pass true, while transpose, resize and insertRow pass
  /// false.
  /// </summary>
  internal Matrix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a matrix so it can be passed to native code. A null argument becomes a zero handle
  /// instead of throwing, so solvePositiveDefiniteSystem(null, b) passes IntPtr.Zero to the native
  /// side.
  /// </summary>
  internal static HandleRef getCPtr(Matrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path, which runs only if Dispose was never called. It passes false because other
  /// managed objects may already have been finalized by then.
  /// </summary>
  ~Matrix() {
    Dispose(false);
  }

  /// <summary>
  /// Releases native memory now and removes the instance from the finalizer queue, because nothing
  /// would be left for the finalizer to do.
  /// </summary>
  public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the instance so a Dispose call and the finalizer cannot both delete the native object.
  /// For an owning matrix the steps are: handle is non-zero, flag is true, flag is cleared, native
  /// delete runs, handle is zeroed. A second call then finds a zero handle and does nothing. A
  /// non-owning matrix only has its handle zeroed, so its native object stays alive. Any member
  /// called after disposal passes a zero handle to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Matrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a temporary matrix from the converted elements through the constructor overload that
  /// matches them, then chains to the copy constructor. This instance therefore owns its own native
  /// copy, and the temporary is left to its own finalizer.
  /// </summary>
  public Matrix(int numRows, int numCols, double[] elements, MatrixOrderType matrixOrder) : this(new Matrix(numRows, numCols, Util.convert(elements), matrixOrder)) {
  }

  /// <summary>
  /// Same path as the overload above, but passes no order, so the storage order is whatever the
  /// selected native constructor uses.
  /// </summary>
  public Matrix(int numRows, int numCols, double[] elements) : this(new Matrix(numRows, numCols, Util.convert(elements))) {
  }

  /// <summary>
  /// The setter discards the Matrix that setName(WString) returns. The getter converts the
  /// non-owning WString that getName returns.
  /// </summary>
  public string Name {
    set {
      setName(Util.convert(value));
    } 
    get {
      return Util.convert(getName());
    } 
  }

  /// <summary>
  /// Overload for managed strings. It converts value and calls setName(WString), returning the same
  /// non-owning handle that method produces.
  /// </summary>
  public Matrix setName(string value) {
    return setName(Util.convert(value));
  }

  /// <summary>
  /// Passes level 0 to the level overload rather than calling the parameterless iDiag, then
  /// converts the resulting owning Vector into a double[].
  /// </summary>
  public double[] diag() {
    return diag(0);
  }

  /// <summary>
  /// Asks native code for the diagonal at the given level and converts the owning Vector it returns
  /// into a managed array.
  /// </summary>
  public double[] diag(int level) {
    return Util.convert(iDiag(level));
  }

  /// <summary>
  /// The read-only properties below each call their matching get method. Every read therefore
  /// crosses into native code and checks for a pending exception again, so store the value in a
  /// local before using it in a loop.
  /// </summary>
  public int NumRows {
    get {
      return getNumRows();
    } 
  }

  public int NumCols {
    get {
      return getNumCols();
    } 
  }

  public int NumElements {
    get {
      return getNumElements();
    } 
  }

  public int LeadingDimension {
    get {
      return getLeadingDimension();
    } 
  }

  public int NonLeadingDimension {
    get {
      return getNonLeadingDimension();
    } 
  }

  public MatrixOrderType MatrixOrder {
    get {
      return getMatrixOrder();
    } 
  }

  /// <summary>
  /// Each read creates a new owning DataFrame through toDataFrame, so dispose the result when it is
  /// no longer needed.
  /// </summary>
  public DataFrame AsDataFrame {
    get {
      return toDataFrame();
    } 
  }

  /// <summary>
  /// The getter converts the non-owning vector from getAsDoubleVector into an array. The setter
  /// converts the array and passes it to the internal set(Vector).
  /// </summary>
  public double[] AsDoubleArray {
    set {
      set(Util.convert(value));
    } 
    get {
      return Util.convert(getAsDoubleVector());
    } 
  }

  /// <summary>
  /// The getter returns a non-owning vector, so disposing it frees nothing. Use
  /// getAsNewDoubleVector to get an owning result instead.
  /// </summary>
  public Vector AsDoubleVector {
    set {
      set(value);
    } 
    get {
      return getAsDoubleVector();
    } 
  }

  /// <summary>
  /// The setter first copies value through the copy constructor and then swaps that copy with this
  /// matrix, so the native swap never receives value itself. The getter returns this instance, not
  /// a copy.
  /// </summary>
  public Matrix Value {
    set {
      swap(new Matrix(value));
    } 
    get {
      return this;
    } 
  }

  /// <summary>
  /// Row view: m[2, all] calls row(2, all), and the MatrixRow it returns owns its native object.
  /// </summary>
  public MatrixRow this[int rowIndex, Util.All all] {
    get {
      return row(rowIndex, all);
    }
  }

  /// <summary>
  /// Column view: m[all, 3] calls column(all, 3), and the MatrixColumn it returns owns its native
  /// object.
  /// </summary>
  public MatrixColumn this[Util.All all, int colIndex] {
    get {
      return column(all, colIndex);
    }
  }

  /// <summary>
  /// Reads go through element and writes go through assign_element. Each access is a separate
  /// native call followed by a pending-exception check.
  /// </summary>
  public double this[int rowIndex, int colIndex] {
    get {
      return element(rowIndex, colIndex);
    }
    set {
      assign_element(rowIndex, colIndex, value);
    }
  }


  /// <summary>
  /// Converts elements and calls the resize overload that takes the converted form. The non-owning
  /// Matrix returned by that call is discarded.
  /// </summary>
  public void resize(int numRows, int numCols, double[] elements) {
    resize(numRows, numCols, Util.convert(elements));
  }

  /// <summary>
  /// Same as above, with matrixOrder passed through to the overload that takes an order.
  /// </summary>
  public void resize(int numRows, int numCols, double[] elements, MatrixOrderType matrixOrder) {
    resize(numRows, numCols, Util.convert(elements), matrixOrder);
  }

  /// <summary>
  /// toString returns an owning WString, and data() gives the managed string built from it.
  /// </summary>
  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Matrix product through multiply(Matrix), which returns a new owning matrix. Any native error
  /// surfaces as an exception from multiply.
  /// </summary>
  public static Matrix operator *(Matrix matrix1, Matrix matrix2) {
    return matrix1.multiply(matrix2);
  }

  /// <summary>
  /// Scales through multiply(double), which returns a new owning matrix.
  /// </summary>
  public static Matrix operator *(double scalar, Matrix matrix) {
    return matrix.multiply(scalar);
  }

  /// <summary>
  /// Reorders the operands to scalar * matrix, so both 2 * m and m * 2 end in m.multiply(2).
  /// </summary>
  public static Matrix operator *(Matrix matrix, double scalar) {
    return scalar * matrix;
  }

  /// <summary>
  /// Element sum through add(Matrix), which returns a new owning matrix.
  /// </summary>
  public static Matrix operator +(Matrix matrix1, Matrix matrix2) {
    return matrix1.add(matrix2);
  }

  public static Matrix operator +(double scalar, Matrix matrix) {
    return matrix.add(scalar);
  }

  /// <summary>
  /// Reorders the operands to scalar + matrix, so both m + 1 and 1 + m end in m.add(1).
  /// </summary>
  public static Matrix operator +(Matrix matrix, double scalar) {
    return scalar + matrix;
  }

  /// <summary>
  /// Calls substract(Matrix), which returns a new owning matrix.
  /// </summary>
  public static Matrix operator -(Matrix matrix1, Matrix matrix2) {
    return matrix1.substract(matrix2);
  }

  /// <summary>
  /// Computes scalar minus each element as (-1 * matrix) + scalar. Example: 5 - [1, 2] becomes [-1,
  /// -2] + 5, which gives [4, 3]. The negated intermediate is a separate owning matrix.
  /// </summary>
  public static Matrix operator -(double scalar, Matrix matrix) {
    return matrix.multiply(-1.0).add(scalar);
  }

  /// <summary>
  /// This case is not reordered like + and *, because subtraction is not commutative. It calls
  /// substract(double) directly, so [4, 3] - 1 gives [3, 2].
  /// </summary>
  public static Matrix operator -(Matrix matrix, double scalar) {
    return matrix.substract(scalar);
  }

  /// <summary>
  /// Converts the managed file name and calls the WString overload.
  /// </summary>
  public void load(string fileName) {
    load(Util.convert(fileName));
  }

  /// <summary>
  /// Converts the managed file name and calls the WString overload.
  /// </summary>
  public void save(string fileName) {
    save(Util.convert(fileName));
  }

  /// <summary>
  /// Each static method below wraps the native result in an owning wrapper before checking for a
  /// pending exception, and throws if one is pending. Enum arguments are cast to int, so the
  /// managed enum values must equal the numbers the native side expects.
  /// </summary>
  public static Matrix solveTriangularSystem(Matrix a, Matrix b, SideType aSide, TriangularityType triangularity, bool unitTriangular, double alpha) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_solveTriangularSystem(Matrix.getCPtr(a), Matrix.getCPtr(b), (int)aSide, (int)triangularity, unitTriangular, alpha), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload for a matrix right-hand side. The Vector overload further down returns an owning
  /// Vector instead.
  /// </summary>
  public static Matrix solvePositiveDefiniteSystem(Matrix a, Matrix b) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_solvePositiveDefiniteSystem__SWIG_0(Matrix.getCPtr(a), Matrix.getCPtr(b)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes triangularity as an int. The overload without it calls a different native entry point
  /// and passes no triangularity at all.
  /// </summary>
  public static Matrix solvePositiveDefiniteSystemFromCholesky(Matrix a, Matrix b, TriangularityType triangularity) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_solvePositiveDefiniteSystemFromCholesky__SWIG_0(Matrix.getCPtr(a), Matrix.getCPtr(b), (int)triangularity), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix solvePositiveDefiniteSystemFromCholesky(Matrix a, Matrix b) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_solvePositiveDefiniteSystemFromCholesky__SWIG_1(Matrix.getCPtr(a), Matrix.getCPtr(b)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload for a vector right-hand side, returning an owning Vector.
  /// </summary>
  public static Vector solvePositiveDefiniteSystem(Matrix a, Vector b) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_solvePositiveDefiniteSystem__SWIG_1(Matrix.getCPtr(a), Vector.getCPtr(b)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector counterpart of the Cholesky overload, with triangularity cast to int.
  /// </summary>
  public static Vector solvePositiveDefiniteSystemFromCholesky(Matrix a, Vector b, TriangularityType triangularity) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_solvePositiveDefiniteSystemFromCholesky__SWIG_2(Matrix.getCPtr(a), Vector.getCPtr(b), (int)triangularity), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vector counterpart that passes no triangularity and uses its own native entry point.
  /// </summary>
  public static Vector solvePositiveDefiniteSystemFromCholesky(Matrix a, Vector b) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_solvePositiveDefiniteSystemFromCholesky__SWIG_3(Matrix.getCPtr(a), Vector.getCPtr(b)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning matrix built from the native result for a.
  /// </summary>
  public static Matrix inversePositiveDefinite(Matrix a) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_inversePositiveDefinite(Matrix.getCPtr(a)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes triangularity as an int. The overload below omits it and calls a separate native entry
  /// point.
  /// </summary>
  public static Matrix inversePositiveDefiniteFromCholesky(Matrix a, TriangularityType triangularity) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_inversePositiveDefiniteFromCholesky__SWIG_0(Matrix.getCPtr(a), (int)triangularity), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Matrix inversePositiveDefiniteFromCholesky(Matrix a) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_inversePositiveDefiniteFromCholesky__SWIG_1(Matrix.getCPtr(a)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// type is passed as a plain int, unlike triangularity, so no enum limits its range on the
  /// managed side.
  /// </summary>
  public static Matrix standardizeEigenvalueProblem(Matrix a, Matrix b, int type, TriangularityType triangularity) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_standardizeEigenvalueProblem(Matrix.getCPtr(a), Matrix.getCPtr(b), type, (int)triangularity), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The constructors below chain to the adopting constructor with ownership true and only then
  /// check for a pending exception. If one is pending, the throw comes after the wrapper has
  /// already been built around whatever pointer native code returned.
  /// </summary>
  public Matrix() : this(XLMinerNative.new_XLMiner_Matrix__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// matrixOrder crosses to native code as its int value.
  /// </summary>
  public Matrix(MatrixOrderType matrixOrder) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_1((int)matrixOrder), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Matrix(int numRows, int numCols) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_2(numRows, numCols), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the new numRows by numCols matrix with value.
  /// </summary>
  public Matrix(int numRows, int numCols, double value) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_3(numRows, numCols, value), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Matrix(int numRows, int numCols, double value, MatrixOrderType matrixOrder) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_4(numRows, numCols, value, (int)matrixOrder), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Matrix(int numRows, int numCols, MatrixOrderType matrixOrder) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_5(numRows, numCols, (int)matrixOrder), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Internal overload taking a native Vector of elements, passed by its unwrapped handle.
  /// </summary>
  internal Matrix(int numRows, int numCols, Vector elements) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_6(numRows, numCols, Vector.getCPtr(elements)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  internal Matrix(int numRows, int numCols, Vector elements, MatrixOrderType matrixOrder) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_7(numRows, numCols, Vector.getCPtr(elements), (int)matrixOrder), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Public overload taking an IntVector of elements, passed by its unwrapped handle.
  /// </summary>
  public Matrix(int numRows, int numCols, IntVector elements) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_8(numRows, numCols, IntVector.getCPtr(elements)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Matrix(int numRows, int numCols, IntVector elements, MatrixOrderType matrixOrder) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_9(numRows, numCols, IntVector.getCPtr(elements), (int)matrixOrder), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds an owning matrix from a DataFrame; toDataFrame goes the other way.
  /// </summary>
  public Matrix(DataFrame df) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_10(DataFrame.getCPtr(df)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds owning matrices from a row view or, in the next overload, a column view.
  /// </summary>
  public Matrix(MatrixRow matrixRow) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_11(MatrixRow.getCPtr(matrixRow)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public Matrix(MatrixColumn matrixColumn) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_12(MatrixColumn.getCPtr(matrixColumn)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor, used by the double[] constructors and the Value setter. The new wrapper owns
  /// its native object.
  /// </summary>
  public Matrix(Matrix matrix) : this(XLMinerNative.new_XLMiner_Matrix__SWIG_13(Matrix.getCPtr(matrix)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native swap with both handles. Each managed wrapper keeps its own handle and
  /// ownership flag.
  /// </summary>
  public void swap(Matrix matrix) {
    XLMinerNative.XLMiner_Matrix_swap(swigCPtr, Matrix.getCPtr(matrix));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native clear on this matrix in place.
  /// </summary>
  public void clear() {
    XLMinerNative.XLMiner_Matrix_clear(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public bool empty() {
    bool ret = XLMinerNative.XLMiner_Matrix_empty(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Loads native contents from the named file into this matrix in place.
  /// </summary>
  public void load(WString fileName) {
    XLMinerNative.XLMiner_Matrix_load(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Private method, reached only through ToString, which unwraps the managed string.
  /// </summary>
  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Matrix_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning DataFrame; the AsDataFrame property calls this method.
  /// </summary>
  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Matrix_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning WString holding the native JSON text.
  /// </summary>
  public WString toJson() {
    WString ret = new WString(XLMinerNative.XLMiner_Matrix_toJson(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Replaces this matrix's contents in place from the given JSON string.
  /// </summary>
  public void fromJsonString(WString jsonString) {
    XLMinerNative.XLMiner_Matrix_fromJsonString(swigCPtr, WString.getCPtr(jsonString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning WString, so disposing it never frees the native string.
  /// </summary>
  public WString getName() {
    WString ret = new WString(XLMinerNative.XLMiner_Matrix_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning Matrix handle, so callers can chain calls without creating something they
  /// must dispose.
  /// </summary>
  public Matrix setName(WString value) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_setName(swigCPtr, WString.getCPtr(value)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumRows() {
    int ret = XLMinerNative.XLMiner_Matrix_getNumRows(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumCols() {
    int ret = XLMinerNative.XLMiner_Matrix_getNumCols(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumElements() {
    int ret = XLMinerNative.XLMiner_Matrix_getNumElements(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getLeadingDimension() {
    int ret = XLMinerNative.XLMiner_Matrix_getLeadingDimension(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNonLeadingDimension() {
    int ret = XLMinerNative.XLMiner_Matrix_getNonLeadingDimension(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to MatrixOrderType. A number outside the enum still casts without
  /// error.
  /// </summary>
  public MatrixOrderType getMatrixOrder() {
    int ret = XLMinerNative.XLMiner_Matrix_getMatrixOrder(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return (MatrixOrderType)ret;
  }

  /// <summary>
  /// Returns a non-owning vector, so disposing it leaves native memory alone.
  /// </summary>
  public Vector getAsDoubleVector() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_getAsDoubleVector(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Owning counterpart of getAsDoubleVector; dispose the result when done.
  /// </summary>
  public Vector getAsNewDoubleVector() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_getAsNewDoubleVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning IntVector.
  /// </summary>
  public IntVector getAsIntVector() {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Matrix_getAsIntVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Internal setter used by the AsDoubleArray and AsDoubleVector property setters.
  /// </summary>
  internal void set(Vector vec) {
    XLMinerNative.XLMiner_Matrix_set__SWIG_0(swigCPtr, Vector.getCPtr(vec));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the value the native code computes for the given row and column pair.
  /// </summary>
  public int index(int rowIndex, int colIndex) {
    int ret = XLMinerNative.XLMiner_Matrix_index(swigCPtr, rowIndex, colIndex);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The insert and append methods below return non-owning handles, so they can be chained without
  /// creating matrices that must be disposed.
  /// </summary>
  public Matrix insertColumn(int colIndex, Vector vector) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_insertColumn__SWIG_0(swigCPtr, colIndex, Vector.getCPtr(vector)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix insertColumn(int colIndex, MatrixColumn column) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_insertColumn__SWIG_1(swigCPtr, colIndex, MatrixColumn.getCPtr(column)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix appendColumn(Vector vector) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_appendColumn__SWIG_0(swigCPtr, Vector.getCPtr(vector)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix appendColumn(MatrixColumn column) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_appendColumn__SWIG_1(swigCPtr, MatrixColumn.getCPtr(column)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix insertRow(int rowIndex, Vector vector) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_insertRow__SWIG_0(swigCPtr, rowIndex, Vector.getCPtr(vector)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix insertRow(int rowIndex, MatrixRow row) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_insertRow__SWIG_1(swigCPtr, rowIndex, MatrixRow.getCPtr(row)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix appendRow(Vector vector) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_appendRow__SWIG_0(swigCPtr, Vector.getCPtr(vector)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix appendRow(MatrixRow row) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_appendRow__SWIG_1(swigCPtr, MatrixRow.getCPtr(row)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Internal assignment overloads. The Util.All argument crosses as an int, and index vectors and
  /// the source matrix cross as unwrapped handles.
  /// </summary>
  internal Matrix set(Util.All arg0, IntVector colIndices, Matrix matrix) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_set__SWIG_1(swigCPtr, (int)arg0, IntVector.getCPtr(colIndices), Matrix.getCPtr(matrix)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  internal Matrix set(IntVector rowIndices, Util.All arg1, Matrix matrix) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_set__SWIG_2(swigCPtr, IntVector.getCPtr(rowIndices), (int)arg1, Matrix.getCPtr(matrix)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  internal Matrix set(IntVector rowIndices, IntVector colIndices, Matrix matrix) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_set__SWIG_3(swigCPtr, IntVector.getCPtr(rowIndices), IntVector.getCPtr(colIndices), Matrix.getCPtr(matrix)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private row view, reached through the two-argument indexer; the MatrixRow it returns owns its
  /// native object.
  /// </summary>
  private MatrixRow row(int rowIndex, Util.All arg1) {
    MatrixRow ret = new MatrixRow(XLMinerNative.XLMiner_Matrix_row(swigCPtr, rowIndex, (int)arg1), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private column view, reached through the two-argument indexer; the MatrixColumn it returns
  /// owns its native object.
  /// </summary>
  private MatrixColumn column(Util.All arg0, int colIndex) {
    MatrixColumn ret = new MatrixColumn(XLMinerNative.XLMiner_Matrix_column(swigCPtr, (int)arg0, colIndex), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private element read, used by the getter of the [row, col] indexer.
  /// </summary>
  private double element(int rowIndex, int colIndex) {
    double ret = XLMinerNative.XLMiner_Matrix_element(swigCPtr, rowIndex, colIndex);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning vector of the elements at the given indexes within one row.
  /// </summary>
  public Vector getSubRow(int rowIndex, IntVector indexes) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_getSubRow(swigCPtr, rowIndex, IntVector.getCPtr(indexes)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning vector of the elements at the given indexes within one column.
  /// </summary>
  public Vector getSubColumn(IntVector indexes, int colIndex) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_getSubColumn(swigCPtr, IntVector.getCPtr(indexes), colIndex), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the value that native first reports for this matrix.
  /// </summary>
  public double first() {
    double ret = XLMinerNative.XLMiner_Matrix_first__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double last() {
    double ret = XLMinerNative.XLMiner_Matrix_last__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The resize overloads return non-owning handles, and the public double[] overloads discard
  /// them.
  /// </summary>
  public Matrix resize(int numRows, int numCols) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_resize__SWIG_0(swigCPtr, numRows, numCols), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix resize(int numRows, int numCols, double value) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_resize__SWIG_1(swigCPtr, numRows, numCols, value), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix resize(int numRows, int numCols, double value, MatrixOrderType matrixOrder) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_resize__SWIG_2(swigCPtr, numRows, numCols, value, (int)matrixOrder), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Internal overload taking a native Vector of elements; the public double[] overloads convert
  /// their elements before calling the resize overload that matches them.
  /// </summary>
  internal Matrix resize(int numRows, int numCols, Vector elements) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_resize__SWIG_3(swigCPtr, numRows, numCols, Vector.getCPtr(elements)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  internal Matrix resize(int numRows, int numCols, Vector elements, MatrixOrderType matrixOrder) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_resize__SWIG_4(swigCPtr, numRows, numCols, Vector.getCPtr(elements), (int)matrixOrder), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning handle, unlike the arithmetic methods, so disposing the result frees
  /// nothing.
  /// </summary>
  public Matrix transpose() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_transpose(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning handle, in the same way as transpose.
  /// </summary>
  public Matrix switchMatrixOrder() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_switchMatrixOrder(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning vector. diag() does not call this overload; it passes level 0 to iDiag(int)
  /// instead.
  /// </summary>
  internal Vector iDiag() {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_iDiag__SWIG_0(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning vector for the given level; diag(int) converts it into a double[].
  /// </summary>
  internal Vector iDiag(int level) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_iDiag__SWIG_1(swigCPtr, level), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exact comparison through its own native entry point.
  /// </summary>
  public bool equalTo(Matrix rhs) {
    bool ret = XLMinerNative.XLMiner_Matrix_equalTo__SWIG_0(swigCPtr, Matrix.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes tolerance unchanged to the native comparison.
  /// </summary>
  public bool equalTo(Matrix rhs, double tolerance) {
    bool ret = XLMinerNative.XLMiner_Matrix_equalTo__SWIG_1(swigCPtr, Matrix.getCPtr(rhs), tolerance);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native entry point rather than negating equalTo.
  /// </summary>
  public bool notEqualTo(Matrix rhs) {
    bool ret = XLMinerNative.XLMiner_Matrix_notEqualTo__SWIG_0(swigCPtr, Matrix.getCPtr(rhs));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool notEqualTo(Matrix rhs, double tolerance) {
    bool ret = XLMinerNative.XLMiner_Matrix_notEqualTo__SWIG_1(swigCPtr, Matrix.getCPtr(rhs), tolerance);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The arithmetic results below are new owning matrices, and the overloaded operators rely on
  /// them.
  /// </summary>
  public Matrix substract(Matrix rhs) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_substract__SWIG_0(swigCPtr, Matrix.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix add(Matrix rhs) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_add__SWIG_0(swigCPtr, Matrix.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar subtraction, called directly by operator -(Matrix, double).
  /// </summary>
  public Matrix substract(double rhs) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_substract__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar addition, called by both scalar + operators.
  /// </summary>
  public Matrix add(double rhs) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_add__SWIG_1(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix multiply(Matrix rhs) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_multiply__SWIG_0(swigCPtr, Matrix.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Element-by-element product, unlike multiply(Matrix), which the * operator uses.
  /// </summary>
  public Matrix multiplyElementwise(Matrix rhs) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_multiplyElementwise(swigCPtr, Matrix.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Element-by-element quotient, returned as a new owning matrix.
  /// </summary>
  public Matrix divideElementwise(Matrix rhs) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_divideElementwise(swigCPtr, Matrix.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Matrix-vector product, returned as an owning Vector.
  /// </summary>
  public Vector multiply(Vector rhs) {
    Vector ret = new Vector(XLMinerNative.XLMiner_Matrix_multiply__SWIG_1(swigCPtr, Vector.getCPtr(rhs)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar product, called by both scalar * operators and by scalar - matrix with -1.0.
  /// </summary>
  public Matrix multiply(double rhs) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_multiply__SWIG_2(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar divisor passed unchanged to native code; no operator routes here.
  /// </summary>
  public Matrix divide(double rhs) {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_divide(swigCPtr, rhs), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The decomposition results below own their native objects and must be disposed.
  /// </summary>
  public SVD svd() {
    SVD ret = new SVD(XLMinerNative.XLMiner_Matrix_svd(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public QR qr() {
    QR ret = new QR(XLMinerNative.XLMiner_Matrix_qr(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Spectral spectral() {
    Spectral ret = new Spectral(XLMinerNative.XLMiner_Matrix_spectral(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes groupIndex and both flags unchanged to native code, and returns an owning result.
  /// </summary>
  public GroupStatistic groupStatistic(IntVector groupIndex, bool group, bool pooled) {
    GroupStatistic ret = new GroupStatistic(XLMinerNative.XLMiner_Matrix_groupStatistic(swigCPtr, IntVector.getCPtr(groupIndex), group, pooled), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the kahan flag through; the parameterless overload uses a separate native entry point.
  /// </summary>
  public double sum(bool kahan) {
    double ret = XLMinerNative.XLMiner_Matrix_sum__SWIG_0(swigCPtr, kahan);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double sum() {
    double ret = XLMinerNative.XLMiner_Matrix_sum__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the kahan flag through in the same way; the overload below passes no flag.
  /// </summary>
  public double absSum(bool kahan) {
    double ret = XLMinerNative.XLMiner_Matrix_absSum__SWIG_0(swigCPtr, kahan);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public double absSum() {
    double ret = XLMinerNative.XLMiner_Matrix_absSum__SWIG_1(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// sqr, sqrt, exp, ln and inverse return non-owning handles, unlike add or multiply, so disposing
  /// their results frees nothing.
  /// </summary>
  public Matrix sqr() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_sqr(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix sqrt() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_sqrt(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix exp() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_exp(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix ln() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_ln(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Matrix inverse() {
    Matrix ret = new Matrix(XLMinerNative.XLMiner_Matrix_inverse(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Private element write, used by the setter of the [row, col] indexer.
  /// </summary>
  private void assign_element(int rowIndex, int colIndex, double value) {
    XLMinerNative.XLMiner_Matrix_assign_element(swigCPtr, rowIndex, colIndex, value);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes this matrix to the named file.
  /// </summary>
  public void save(WString fileName) {
    XLMinerNative.XLMiner_Matrix_save(swigCPtr, WString.getCPtr(fileName));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
