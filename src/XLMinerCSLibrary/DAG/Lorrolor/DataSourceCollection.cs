namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A collection of DataSources.
/// </summary>
/// <remarks>This class is a list of DataSource objects, that provides access to the collection by index
/// </remarks>
public class DataSourceCollection : IDisposable {
  /// <summary>
  /// Wraps a native collection. Only a wrapper built with ownership true deletes it, once, under
  /// the lock in Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal DataSourceCollection(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataSourceCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DataSourceCollection() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_DataSourceCollection(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Gets the number of data sources in this collection.
  /// </summary>
  public int Count {
    get {
      // Asks the native collection on every read, so the count reflects its current contents.
      return getCount();
    }
  }

  /// <summary>
  /// Gives indexed access to the data sources.
  /// </summary>
  /// <value>
  /// An indexer over the data sources of this collection.
  /// </value>
  public ItemType Item {
    get {
      // Returns a new ItemType on each access. Each one holds only a reference to this collection,
      // so it always reads live contents.
      return new ItemType(this);
    }
  }

  public override string ToString() {
    return toString().data();
  }

  /// <summary>
  /// Construct an empty collection.
  /// </summary>
  public DataSourceCollection() : this(XLMinerNative.new_DAG_Lorrolor_DataSourceCollection__SWIG_0(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a copy of the data source collection.
  /// </summary>
  /// <param name="dataSourceCollection">DataSourceCollection to copy.</param>
  public DataSourceCollection(DataSourceCollection dataSourceCollection) : this(XLMinerNative.new_DAG_Lorrolor_DataSourceCollection__SWIG_1(DataSourceCollection.getCPtr(dataSourceCollection)), true) {
    // A null argument reaches the native copy as a null pointer; failures come out through the
    // pending check.
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Gets the number of data sources in this collection.
  /// </summary>
  /// <returns>Number of data sources.</returns>
  public int getCount() {
    int ret = XLMinerNative.DAG_Lorrolor_DataSourceCollection_getCount(swigCPtr);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the data source at the specified position.
  /// </summary>
  /// <param name="index">Index of the data source to retireve.</param>
  /// <returns>The data source at the specified position.</returns>
  public DataSource getItem(int index) {
    // Each call wraps a new DataSource that owns its pointer and is freed on Dispose or
    // finalization, so callers should dispose every item they fetch. The index is not
    // bounds-checked here.
    DataSource ret = new DataSource(XLMinerNative.DAG_Lorrolor_DataSourceCollection_getItem(swigCPtr, index), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  private XLMiner.WString toString() {
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_DataSourceCollection_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the collection.Item[i] syntax, because the collection itself exposes Item as a property
  /// rather than an indexer.
  /// </summary>
  public class ItemType
  {
    private readonly DataSourceCollection _dataSourceCollection;

    internal ItemType(DataSourceCollection dataSourceCollection)
    {
      _dataSourceCollection = dataSourceCollection;
    }

    /// <summary>
    /// Returns the data source at the specified position.
    /// </summary>
    /// <param name="index">Index of the data source to return.</param>
    public DataSource this[int index]
    {
      get {
        // Delegates to getItem, so every indexed read returns a new owning wrapper.
        return _dataSourceCollection.getItem(index);
      }
    }
  }
}
}
