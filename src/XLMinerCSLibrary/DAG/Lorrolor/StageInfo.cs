/*
 * Wraps a native record that describes one stage of a problem graph. It holds text fields (name,
 * type, reusable model, recency), name lists (successors, predecessors, pipeline, results), a
 * terminal flag, and links to a reusable model description, data sources, input parameters and a
 * fitted model. Public string and string[] properties convert through Util.convert into private
 * WString and StringVector properties, and those call the native accessors. The data-source and
 * input-parameter properties copy native items into a new managed list on every read. Each native
 * call is followed by a pending-exception check, and the record is deleted only when this wrapper
 * owns it.
 */
namespace DAG.Lorrolor {

using System;
using System.Runtime.InteropServices;

//---------------------------------------------------------------------------
/// <summary>
///StageInfo is a struct that contains the basic configuration of a stage.<para>
/// This includes predecessors, type, reusable model, and name.</para><para>
/// </para>
/// </summary>
public class StageInfo : IDisposable {
  /// <summary>
  /// Native pointer held as a HandleRef so this wrapper stays alive during each native call that
  /// uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set to true by the public constructor; when true, Dispose deletes the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal StageInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null StageInfo to a native setter sends a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(StageInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StageInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle zeroed after it, under a lock, so
  /// a second Dispose or the finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          XLMinerNative.delete_DAG_Lorrolor_StageInfo(swigCPtr);
}
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  ///The unique, identifying name of the stage.
  ///<para>
  /// This is a name that the solver uses to identify the stage.</para>
  /// </summary>
  public string name {
    set {
      // The managed string becomes a WString and is stored through the native setter in iName.
      iName = XLMiner.Util.convert(value);
    }
    get {
      return iName.data();
    }
  }

  /// <summary>
  ///The type of the stage, which directs the solver how to treat the stage.
  ///<para>
  /// Valid options are Data, Decision, Simulation, Optimization, ReusableModel<para>
  /// Adapater, Predictive, Aggregator, or InvokeModel.</para>
  /// </summary>
  public string type {
    set {
      // The text is stored as given; no check against the stage types named above happens in this
      // code.
      iType = XLMiner.Util.convert(value);
    }
    get {
      return iType.data();
    }
  }

  /// <summary>
  ///The reusable model referenced by this stage.<para>
  ///</para>
  ///<para>
  ///Only available if <arg>type</arg> is InvokeModel.</para>
  /// </summary>
  public string reusableModel {
    set {
      // Stored whatever the stage type is; this setter does not test type.
      iReusableModel = XLMiner.Util.convert(value);
    }
    get {
      return iReusableModel.data();
    }
  }

  /// <summary>
  ///Backwards reference feature of Rasons.<para>
  ///</para>
  ///<para>
  ///Valid options are BACKWARDS or CURRENT.</para>
  /// </summary>
  public string recency {
    set {
      // Stored as given; no check against BACKWARDS or CURRENT happens here.
      iRecency = XLMiner.Util.convert(value);
    }
    get {
      return iRecency.data();
    }
  }

  /// <summary>
  ///Stores stages that come after this stage in the problem graph.<para>
  ///</para>
  ///<para>
  ///Used to avoid more expensive recalculation or as a stopping point<para>
  ///in calculation.</para>
  /// </summary>
  public string[] successors {
    set {
      // The whole array is converted to a StringVector and replaces the native list. To change one
      // entry, assign a complete new array.
      iSuccessors = XLMiner.Util.convert(value);
    }
    get {
      // Returns the result of converting the native vector, which iSuccessors wraps with false.
      return XLMiner.Util.convert(iSuccessors);
    }
  }

  /// <summary>
  ///Stores stages that come before this stage in the problem graph.<para>
  ///</para>
  ///<para>
  ///Used to avoid more expensive recalculation or as a stopping point<para>
  ///in calculation.</para>
  /// </summary>
  public string[] predecessors {
    set {
      // Same as successors: the complete array replaces the native predecessor list.
      iPredecessors = XLMiner.Util.convert(value);
    }
    get {
      return XLMiner.Util.convert(iPredecessors);
    }
  }

  /// <summary>
  ///The stages between this stage and the decision stage in the backwards direction<para>
  ///</para><para>
  ///Only available if this stage is a simulation stage. Otherwise will be empty.</para>
  /// </summary>
  public string[] pipeline {
    set {
      // Stored as given; the simulation-only rule above is not checked by this setter.
      iPipeline = XLMiner.Util.convert(value);
    }
    get {
      return XLMiner.Util.convert(iPipeline);
    }
  }

  /// <summary>
  ///The stages in the problem that should be served as problem results<para>
  ///</para>
  /// </summary>
  public string[] allResults {
    set {
      // The array is converted and stored through iAllResults.
      iAllResults = XLMiner.Util.convert(value);
    }
    get {
      return XLMiner.Util.convert(iAllResults);
    }
  }

  /// <summary>
  ///The stages in the problem that should be served as suspense testing results<para>
  ///</para>
  /// </summary>
  public string[] resultsForBindings {
    set {
      // The array is converted and stored through iResultsForBindings.
      iResultsForBindings = XLMiner.Util.convert(value);
    }
    get {
      return XLMiner.Util.convert(iResultsForBindings);
    }
  }

  /// <summary>
  /// Read-only view of the native data-source collection.
  /// </summary>
  public System.Collections.Generic.List<DataSource> dataSources
  {
    get
    {
      // A new List is built on every read, so adding or removing entries in it does not change the
      // stage's native collection.
      System.Collections.Generic.List <DataSource> internalList = new System.Collections.Generic.List<DataSource>();
      DataSourceCollection dataSrcs = iDataSources;
      // Count is read once into sz. An empty native collection gives an empty list, for example sz
      // = 0 skips the loop.
      for (int i = 0, sz = dataSrcs.Count; i < sz; ++i)
      {
        // Item is the collection's indexer, read for positions 0 through sz - 1.
        internalList.Add(dataSrcs.Item[i]);
      }
      return internalList;
    }
  }

  public System.Collections.Generic.List<InputParameter> inputParameters
  {
    get
    {
      // Built the same way as dataSources: a fresh list filled from the native input-parameter
      // collection on each read.
      System.Collections.Generic.List<InputParameter> internalList = new System.Collections.Generic.List<InputParameter>();
      InputParameterCollection inputParams = iInputParameters;
      // Count is read once, so a collection of 3 items yields positions 0, 1 and 2.
      for (int i = 0, sz = inputParams.Count; i < sz; ++i)
      {
        internalList.Add(inputParams.Item[i]);
      }
      return internalList;
    }
  }

  public override string ToString() {
    return toString().data();
  }

  private XLMiner.WString iName {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iName_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iName_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iType {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iType_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iType_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iReusableModel {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iReusableModel_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iReusableModel_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ReusableModelInfo reusableModelInfo {
    set {
      // A null value reaches the native setter as a zero pointer, because
      // ReusableModelInfo.getCPtr maps null to a zero handle.
      XLMinerNative.DAG_Lorrolor_StageInfo_reusableModelInfo_set(swigCPtr, DAG.Lorrolor.ReusableModelInfo.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_reusableModelInfo_get(swigCPtr);
      // Wrapped with cMemoryOwn false, so disposing the returned object only drops its handle and
      // never deletes the native record this stage refers to.
      ReusableModelInfo ret = (cPtr == IntPtr.Zero) ? null : new ReusableModelInfo(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  ///Indicate whether this stage is a terminal stage (meaning stage that does<para>
  ///not have successors involving either decision stages or predictive stages).</para>
  /// </summary>
  public bool isTerminal {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_isTerminal_set(swigCPtr, value);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      // The flag is read straight from the native record; nothing here derives it from successors.
      bool ret = XLMinerNative.DAG_Lorrolor_StageInfo_isTerminal_get(swigCPtr);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString iRecency {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iRecency_set(swigCPtr, XLMiner.WString.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iRecency_get(swigCPtr);
      XLMiner.WString ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.WString(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.StringVector iPipeline {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iPipeline_set(swigCPtr, XLMiner.StringVector.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iPipeline_get(swigCPtr);
      // A zero pointer yields null; otherwise the vector is wrapped with false, like the other
      // private StringVector getters.
      XLMiner.StringVector ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.StringVector(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.StringVector iSuccessors {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iSuccessors_set(swigCPtr, XLMiner.StringVector.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iSuccessors_get(swigCPtr);
      XLMiner.StringVector ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.StringVector(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.StringVector iPredecessors {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iPredecessors_set(swigCPtr, XLMiner.StringVector.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iPredecessors_get(swigCPtr);
      XLMiner.StringVector ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.StringVector(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.StringVector iAllResults {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iAllResults_set(swigCPtr, XLMiner.StringVector.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iAllResults_get(swigCPtr);
      XLMiner.StringVector ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.StringVector(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.StringVector iResultsForBindings {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iResultsForBindings_set(swigCPtr, XLMiner.StringVector.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iResultsForBindings_get(swigCPtr);
      XLMiner.StringVector ret = (cPtr == IntPtr.Zero) ? null : new XLMiner.StringVector(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private DataSourceCollection iDataSources {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iDataSources_set(swigCPtr, DataSourceCollection.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iDataSources_get(swigCPtr);
      // A zero pointer gives null; otherwise the collection is wrapped with false, and dataSources
      // copies from it.
      DataSourceCollection ret = (cPtr == IntPtr.Zero) ? null : new DataSourceCollection(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private InputParameterCollection iInputParameters {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_iInputParameters_set(swigCPtr, InputParameterCollection.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_iInputParameters_get(swigCPtr);
      // Wrapped with false like iDataSources; inputParameters reads from this wrapper.
      InputParameterCollection ret = (cPtr == IntPtr.Zero) ? null : new InputParameterCollection(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public FittedModel fittedModel {
    set {
      XLMinerNative.DAG_Lorrolor_StageInfo_fittedModel_set(swigCPtr, DAG.Lorrolor.FittedModel.getCPtr(value));
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = XLMinerNative.DAG_Lorrolor_StageInfo_fittedModel_get(swigCPtr);
      // A zero pointer gives null; otherwise the pointer is wrapped with false, as the getters for
      // the other linked objects do.
      FittedModel ret = (cPtr == IntPtr.Zero) ? null : new FittedModel(cPtr, false);
      if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  private XLMiner.WString toString() {
    // The native text is wrapped with true, and ToString unwraps it with data().
    XLMiner.WString ret = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_StageInfo_toString(swigCPtr), true);
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native record. A pending native error is thrown only after ownership is
  /// recorded, so the finalizer can still delete the record.
  /// </summary>
  public StageInfo() : this(XLMinerNative.new_DAG_Lorrolor_StageInfo(), true) {
    if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
  }

}

}
