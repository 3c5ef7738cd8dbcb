/*
 * Wraps a native imputer model so C# code can set per-column replacement values, list rows with
 * missing values, and apply the model to a DataFrame through transform. Every method forwards the
 * stored pointer to an XLMinerNative entry point and then rethrows any exception the native side
 * left pending. Small nested helper types give indexer syntax over the setImputation overloads and
 * the row-index queries, each holding only a reference to the Model that created it. Results are
 * wrapped as owning objects when the caller must dispose them, and as non-owning views for names
 * and for the values the setters return.
 */
using System;
using System.Runtime.InteropServices;

namespace XLMiner.Imputer {

public class Model : IDisposable {
  // The next two items hold the pointer values from C++ and whether this C# wrapper "owns" it.
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native model; setter return values are wrapped
  /// with false.
  /// </summary>
  protected bool swigCMemOwn;

  // The constructor that creates this C# wrapper around a pre-existing C++ object (from SWIG).
  internal Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  // The static internal method to retrieve the wrapped C++ pointer.  
  internal static HandleRef getCPtr(Model obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  // The destructor (favors deterministic cleanup).
  ~Model() {
    Dispose(false);
  }

  // The IDisposable implementation.
  public void Dispose() {
    Dispose(true);
    // The release path has already run, so the finalizer would find nothing to do.
    GC.SuppressFinalize(this);
  }

  // The beef of the IDisposable implementation.  This calls the C# wrapper class's DESTRUCTOR to destroy 
  // (if this C# wrapper owns it) the C++ object.
  //
  // Further, we guarantee that we only destroy the C++ object once, even if we call this many times.
  //
  // Finally, we always mark the given pointer as null so that the C++ object can't be destroyed twice 
  // (such as in the case where you explicitly call Dispose and then again later in the finalizer).
  protected virtual void Dispose(bool disposing) {
    // lock the thread when messing with pointers from C++.  It's recursive, so this is okay.
    lock(this) {
      // A zero handle means already disposed, which makes repeated Dispose calls harmless.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so if the native call throws, a later Dispose or the
          // finalizer does not try to delete again.
          swigCMemOwn = false;
          XLMinerNative.delete_XLMiner_Imputer_Model(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, so later calls pass a null pointer rather than the
        // old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Name {
    get {
      // Non-owning WString view of the stored name, read out as a .NET string with data().
      return getName().data();
    } 
    set {
       // The non-owning Model returned by setName is dropped; the new name is held by the native
       // object.
       setName(Util.convert(value));
    } 
  }

  /// <summary>
  /// Setter-only indexer: model.ImputationInt["Age"] = 0 calls setImputation("Age", 0) on the
  /// owning model; with no getter, values cannot be read back this way.
  /// </summary>
  public class IntegerImputationType {
    private readonly Model _model;
    internal IntegerImputationType(Model model) => _model = model;
    public int this[string colName] {
      set => _model.setImputation(colName, value);
    }
  }

  /// <summary>
  /// Double variant of the same indexer; model.ImputationDouble["Age"] = 0.5 picks the double
  /// overload of setImputation.
  /// </summary>
  public class DoubleImputationType {
    private readonly Model _model;
    internal DoubleImputationType(Model model) => _model = model;
    public double this[string colName] {
      set => _model.setImputation(colName, value);
    }
  }

  /// <summary>
  /// String variant; both the column name and the value go through Util.convert before reaching
  /// native code.
  /// </summary>
  public class StringImputationType {
    private readonly Model _model;
    internal StringImputationType(Model model) => _model = model;
    public string this[string colName] {
      set => _model.setImputation(colName, value);
    }
  }

  /// <summary>
  /// Each access builds a new helper holding nothing but this model, so one can be created per
  /// assignment.
  /// </summary>
  public IntegerImputationType ImputationInt => new IntegerImputationType(this);
  public DoubleImputationType  ImputationDouble => new DoubleImputationType(this);
  public StringImputationType  ImputationString => new StringImputationType(this);

  /// <summary>
  /// Converts the column name with Util.convert and forwards it, then returns this instead of the
  /// non-owning wrapper from the native overload, so chained calls keep using the owning instance.
  /// </summary>
  public Model setImputation(string colName, int value) {
    setImputation(Util.convert(colName), value);
    return this;
  }

  public Model setImputation(string colName, double value) {
    setImputation(Util.convert(colName), value);
    return this;
  }

  public Model setImputation(string colName, string value) {
    setImputation(Util.convert(colName), Util.convert(value));
    return this;
  }

  /// <summary>
  /// Get-only indexers keyed by a single column or a whole frame; each converts the owned native
  /// IntVector to int[], so a vector holding 2 and 5 comes back as {2, 5}.
  /// </summary>
  public class RowIndicesWithMissingValuesType {
    private readonly Model _model;
    internal RowIndicesWithMissingValuesType(Model model) => _model = model;
    public int[] this[DataFrameColumn input] {
      get => Util.convert(_model.getRowIndicesWithMissingValues(input));
    }
    public int[] this[DataFrame input] {
      get => Util.convert(_model.getRowIndicesWithMissingValues(input));
    }
  }

  /// <summary>
  /// Get-only indexer keyed by a whole frame only, returning the row indexes the native model
  /// reports for deletion as int[].
  /// </summary>
  public class RowIndexesToDeleteType {
    private readonly Model _model;
    internal RowIndexesToDeleteType(Model model) => _model = model;
    public int[] this[DataFrame input] {
      get => Util.convert(_model.getRowIndexesToDelete(input));
    }
  }

  public RowIndicesWithMissingValuesType RowIndicesWithMissingValues
    => new RowIndicesWithMissingValuesType(this);

  public RowIndexesToDeleteType RowIndexesToDelete
    => new RowIndexesToDeleteType(this);

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// The only public constructor copies an existing Model in native code and owns the copy; passing
  /// null sends a zero handle.
  /// </summary>
  public Model(Model model) : this(XLMinerNative.new_XLMiner_Imputer_Model__SWIG_0(Model.getCPtr(model)), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void validate() {
    // Returns nothing, so a failed check surfaces only as the exception from the pending check;
    // the overload below also passes the data to check against.
    XLMinerNative.XLMiner_Imputer_Model_validate__SWIG_0(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void validate(DataFrame data) {
    XLMinerNative.XLMiner_Imputer_Model_validate__SWIG_1(swigCPtr, DataFrame.getCPtr(data));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public void reset() {
    XLMinerNative.XLMiner_Imputer_Model_reset(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public DataFrame transform(DataFrame data) {
    // Owned result: the caller disposes the returned DataFrame; the input frame is passed by
    // pointer.
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Imputer_Model_transform(swigCPtr, DataFrame.getCPtr(data)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getRowIndicesWithMissingValues(DataFrameColumn input) {
    // Owned IntVector (true), unlike the non-owning name views; the indexer helpers above convert
    // it to int[].
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Imputer_Model_getRowIndicesWithMissingValues__SWIG_0(swigCPtr, DataFrameColumn.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getRowIndicesWithMissingValues(DataFrame input) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Imputer_Model_getRowIndicesWithMissingValues__SWIG_1(swigCPtr, DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntVector getRowIndexesToDelete(DataFrame input) {
    IntVector ret = new IntVector(XLMinerNative.XLMiner_Imputer_Model_getRowIndexesToDelete(swigCPtr, DataFrame.getCPtr(input)), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrame toDataFrame() {
    DataFrame ret = new DataFrame(XLMinerNative.XLMiner_Imputer_Model_toDataFrame(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameVector toDataFrameVector() {
    // Owned DataFrameVector; disposing it releases the native collection.
    DataFrameVector ret = new DataFrameVector(XLMinerNative.XLMiner_Imputer_Model_toDataFrameVector(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private WString toString() {
    WString ret = new WString(XLMinerNative.XLMiner_Imputer_Model_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toLorrolor() {
    WString ret = new WString(XLMinerNative.XLMiner_Imputer_Model_toLorrolor(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString toJSON() {
    WString ret = new WString(XLMinerNative.XLMiner_Imputer_Model_toJSON(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromLorrolorString(WString lorrolorString) {
    XLMinerNative.XLMiner_Imputer_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  public WString getName() {
    // Built with false, so disposing the returned WString leaves the native string to the model.
    WString ret = new WString(XLMinerNative.XLMiner_Imputer_Model_getName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setName(WString name) {
    // The returned pointer is wrapped without ownership, so disposing the result never deletes
    // this model.
    Model ret = new Model(XLMinerNative.XLMiner_Imputer_Model_setName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public WString getModelName() {
    WString ret = new WString(XLMinerNative.XLMiner_Imputer_Model_getModelName(swigCPtr), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setModelName(WString name) {
    Model ret = new Model(XLMinerNative.XLMiner_Imputer_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setImputation(WString colName, int imputation) {
    // The int, double and WString overloads reach separate native entry points, chosen by the
    // imputation value's type.
    Model ret = new Model(XLMinerNative.XLMiner_Imputer_Model_setImputation__SWIG_0(swigCPtr, WString.getCPtr(colName), imputation), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setImputation(WString colName, double imputation) {
    Model ret = new Model(XLMinerNative.XLMiner_Imputer_Model_setImputation__SWIG_1(swigCPtr, WString.getCPtr(colName), imputation), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public Model setImputation(WString colName, WString imputation) {
    Model ret = new Model(XLMinerNative.XLMiner_Imputer_Model_setImputation__SWIG_2(swigCPtr, WString.getCPtr(colName), WString.getCPtr(imputation)), false);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getColNames() {
    // Owned vector, unlike getName's view; the caller disposes it, and getIndexColNames below
    // follows the same rule.
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Imputer_Model_getColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getIndexColNames() {
    StringVector ret = new StringVector(XLMinerNative.XLMiner_Imputer_Model_getIndexColNames(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
