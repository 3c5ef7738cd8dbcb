/*
 * Wraps a native TF-IDF model in a managed class that holds a native handle and forwards its calls
 * through XLMinerNative. The term, document and normalization weighting schemes are read and
 * written as enums that cross the native boundary as ints, so their numeric values must match the
 * native side. transform turns either a DataFrame or a single DataFrameColumn into a new owned
 * DataFrame, and the getters return vocabulary, term-count, document and top-term tables in the
 * same way. Every method that calls native code, other than Dispose, then checks
 * XLMinerNative.SWIGPendingException and rethrows whatever was recorded.
 */
namespace XLMiner.TextMining.TfIdf;

/// <summary>
/// Managed handle to a native TF-IDF model; Dispose releases the native object only when this
/// wrapper owns it.
/// </summary>
public class Model : System.IDisposable
{
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// Set to true by the copy constructor and false for the wrappers that the fluent setters
    /// return.
    /// </summary>
    protected bool swigCMemOwn;

    internal Model(nint cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper becomes a zero handle, so native code receives a null pointer.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(Model obj)
    {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    ~Model()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
        System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // The lock keeps concurrent Dispose calls, or Dispose and the finalizer, from deleting the
        // same native object twice.
        lock (this)
        {
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    // Ownership is cleared before the delete so a repeated call cannot free the
                    // pointer again.
                    swigCMemOwn = false;
                    XLMinerNative.delete_XLMiner_TextMining_TfIdf_Model(swigCPtr);
                }
                // The handle is zeroed even for a non-owning wrapper, which makes later Dispose
                // calls no-ops.
                swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }
    }

    public string Name
    {
        get
        {
            return getName().data();
        }
        set
        {
            // The non-owning Model returned by setName is discarded, which frees nothing.
            setName(Util.convert(value));
        }
    }

    public DataFrame Vocabulary
    {
        get
        {
            return getVocabulary();
        }
    }

    public DataFrame DetailedVocabulary
    {
        get
        {
            return getDetailedVocabulary();
        }
    }

    public DataFrame TermCountInfo
    {
        get
        {
            return getTermCountInfo();
        }
    }

    public DataFrame DocInfo
    {
        get
        {
            return getDocInfo();
        }
    }

    /// <summary>
    /// Each read goes through getWeightingSchemeTerm, which casts the native int to the enum
    /// without checking the range.
    /// </summary>
    public WeightingScheme.Term WeightingSchemeTerm
    {
        get
        {
            return getWeightingSchemeTerm();
        }
        set
        {
            // setWeightingSchemeTerm returns a non-owning wrapper, which this setter discards.
            setWeightingSchemeTerm(value);
        }
    }

    public WeightingScheme.Document WeightingSchemeDocument
    {
        get
        {
            return getWeightingSchemeDocument();
        }
        set
        {
            setWeightingSchemeDocument(value);
        }
    }

    public WeightingScheme.Normalization WeightingSchemeNormalization
    {
        get
        {
            return getWeightingSchemeNormalization();
        }
        set
        {
            setWeightingSchemeNormalization(value);
        }
    }

    public override string ToString()
    {
        return toString().data();
    }

    /// <summary>
    /// Returns the PMML as a string; the overload below writes it to a file instead.
    /// </summary>
    public string toPMML()
    {
        var out_wrapped = iToPMML();
        return out_wrapped.data();
    }

    /// <summary>
    /// Converts fileName and passes it to the native overload, which returns nothing to this
    /// method.
    /// </summary>
    public void toPMML(string fileName)
    {
        iToPMML(Util.convert(fileName));
    }

    /// <summary>
    /// Copy constructor whose result owns its own native object; a null model is passed on as a
    /// null pointer.
    /// </summary>
    public Model(Model model)
      : this(XLMinerNative.new_XLMiner_TextMining_TfIdf_Model__SWIG_0(Model.getCPtr(model)), true)
    {
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    private WString toString()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Model_toString(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public DataFrameVector toDataFrameVector()
    {
        var ret = new DataFrameVector(XLMinerNative.XLMiner_TextMining_TfIdf_Model_toDataFrameVector(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Private; toPMML() reads this text and returns it.
    /// </summary>
    private WString iToPMML()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Model_iToPMML__SWIG_1(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public WString toJSON()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Model_toJSON__SWIG_1(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public WString toLorrolor()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Model_toLorrolor(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Loads model state in place from lorrolorString; errors come back through the pending
    /// exception.
    /// </summary>
    public void fromLorrolorString(WString lorrolorString)
    {
        XLMinerNative.XLMiner_TextMining_TfIdf_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The three isValid overloads check, in turn, the model alone, a whole DataFrame, or a single
    /// column.
    /// </summary>
    public bool isValid()
    {
        var ret = XLMinerNative.XLMiner_TextMining_TfIdf_Model_isValid__SWIG_0(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool isValid(DataFrame data)
    {
        var ret = XLMinerNative.XLMiner_TextMining_TfIdf_Model_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(data));
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public bool isValid(DataFrameColumn data)
    {
        var ret = XLMinerNative.XLMiner_TextMining_TfIdf_Model_isValid__SWIG_2(swigCPtr, DataFrameColumn.getCPtr(data));
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Resets the native model in place while keeping this wrapper and its ownership.
    /// </summary>
    public void reset()
    {
        XLMinerNative.XLMiner_TextMining_TfIdf_Model_reset(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new owned DataFrame, so the caller should dispose it; the input frame is passed by
    /// handle and not kept.
    /// </summary>
    public DataFrame transform(DataFrame data)
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_TfIdf_Model_transform__SWIG_0(swigCPtr, DataFrame.getCPtr(data)), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Overload for a single DataFrameColumn that uses a separate native entry point.
    /// </summary>
    public DataFrame transform(DataFrameColumn data)
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_TfIdf_Model_transform__SWIG_1(swigCPtr, DataFrameColumn.getCPtr(data)), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The returned WString does not own its text.
    /// </summary>
    public WString getName()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Model_getName(swigCPtr), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public DataFrame getVocabulary()
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_TfIdf_Model_getVocabulary(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public DataFrame getDetailedVocabulary()
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_TfIdf_Model_getDetailedVocabulary(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public DataFrame getTermCountInfo()
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_TfIdf_Model_getTermCountInfo(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public DataFrame getDocInfo()
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_TfIdf_Model_getDocInfo(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Passes both counts unchanged to native code and returns a new owned DataFrame.
    /// </summary>
    public DataFrame getTopTermsInfo(int numTopTerms, int numTopDocuments)
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_TfIdf_Model_getTopTermsInfo(swigCPtr, numTopTerms, numTopDocuments), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The cast assumes the native int matches a WeightingScheme.Term value; C# performs no range
    /// check.
    /// </summary>
    public WeightingScheme.Term getWeightingSchemeTerm()
    {
        var ret = (WeightingScheme.Term)XLMinerNative.XLMiner_TextMining_TfIdf_Model_getWeightingSchemeTerm(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public WeightingScheme.Document getWeightingSchemeDocument()
    {
        var ret = (WeightingScheme.Document)XLMinerNative.XLMiner_TextMining_TfIdf_Model_getWeightingSchemeDocument(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public WeightingScheme.Normalization getWeightingSchemeNormalization()
    {
        var ret = (WeightingScheme.Normalization)XLMinerNative.XLMiner_TextMining_TfIdf_Model_getWeightingSchemeNormalization(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public StringVector getColNames()
    {
        var ret = new StringVector(XLMinerNative.XLMiner_TextMining_TfIdf_Model_getColNames(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public StringVector getIndexColNames()
    {
        var ret = new StringVector(XLMinerNative.XLMiner_TextMining_TfIdf_Model_getIndexColNames(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public Model setName(WString name)
    {
        var ret = new Model(XLMinerNative.XLMiner_TextMining_TfIdf_Model_setName(swigCPtr, WString.getCPtr(name)), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public Model setWeightingSchemeTerm(WeightingScheme.Term value)
    {
        // The enum is sent as its underlying int, and the returned pointer is wrapped without
        // ownership so chained calls free nothing.
        var ret = new Model(XLMinerNative.XLMiner_TextMining_TfIdf_Model_setWeightingSchemeTerm(swigCPtr, (int)value), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public Model setWeightingSchemeDocument(WeightingScheme.Document value)
    {
        var ret = new Model(XLMinerNative.XLMiner_TextMining_TfIdf_Model_setWeightingSchemeDocument(swigCPtr, (int)value), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public Model setWeightingSchemeNormalization(WeightingScheme.Normalization value)
    {
        var ret = new Model(XLMinerNative.XLMiner_TextMining_TfIdf_Model_setWeightingSchemeNormalization(swigCPtr, (int)value), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public WString getModelName()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_TfIdf_Model_getModelName(swigCPtr), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public Model setModelName(WString name)
    {
        var ret = new Model(XLMinerNative.XLMiner_TextMining_TfIdf_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Private; a file name is passed in and no result comes back.
    /// </summary>
    private void iToPMML(WString fileName)
    {
        XLMinerNative.XLMiner_TextMining_TfIdf_Model_iToPMML__SWIG_2(swigCPtr, WString.getCPtr(fileName));
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

}
