/*
 * Wraps a native latent semantic analysis engine in two managed classes that each hold a handle to
 * a native object and forward their calls through XLMinerNative. An Estimator is set up with a
 * name, a maximum concept count and a minimum percent explained, and fit then turns a
 * term-document DataFrame into a Model that owns its native result. The Model answers queries
 * (document-concept and term-concept matrices, term and concept importance, vocabulary) and
 * exports itself as text, JSON, PMML, Lorrolor or a DataFrameVector. Every method that calls
 * native code, other than Dispose, then checks XLMinerNative.SWIGPendingException and rethrows
 * whatever the native side recorded. A wrapper frees its native object on disposal only if its
 * ownership flag was set when it was built.
 */
namespace XLMiner.TextMining.LatentSemanticAnalysis;

/// <summary>
/// Managed handle to a native estimator; call Dispose, or let the finalizer run, to release the
/// native object when this wrapper owns it.
/// </summary>
public class Estimator : System.IDisposable
{
    /// <summary>
    /// The pointer is wrapped in a HandleRef with this object as its owner, so the wrapper stays
    /// reachable for the length of each native call; it becomes a zero handle once disposed.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper must delete the native object on disposal; the wrappers that the
    /// fluent setters return carry false.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// The public constructors and fit pass true for cMemoryOwn, while setName, setMaxNumConcepts
    /// and setMinPercentExplained pass false, so only the first group ever deletes native memory.
    /// </summary>
    internal Estimator(nint cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native functions receive a null pointer and this
    /// method does not throw NullReferenceException.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(Estimator obj)
    {
        return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer takes the same release path as Dispose, because Dispose(bool) never reads its
    /// disposing flag.
    /// </summary>
    ~Estimator()
    {
        Dispose(false);
    }

    public void Dispose()
    {
        Dispose(true);
        // Stops the finalizer from running later for a native object that has already been
        // released.
        System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // The lock keeps two Dispose calls, or a Dispose racing the finalizer, from deleting the
        // same native object twice.
        lock (this)
        {
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    // Ownership is cleared before the delete, so a repeated call can never free
                    // the same pointer a second time.
                    swigCMemOwn = false;
                    XLMinerNative.delete_XLMiner_TextMining_LatentSemanticAnalysis_Estimator(swigCPtr);
                }
                // Zeroing the handle turns any later Dispose into a no-op; other members called
                // afterwards hand a null pointer to native code.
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
            // The Estimator that setName returns is discarded; it does not own memory, so dropping
            // it frees nothing.
            setName(Util.convert(value));
        }
    }

    public int MaxNumConcepts
    {
        get
        {
            return getMaxNumConcepts();
        }
        set
        {
            setMaxNumConcepts(value);
        }
    }

    public double MinPercentExplained
    {
        get
        {
            return getMinPercentExplained();
        }
        set
        {
            setMinPercentExplained(value);
        }
    }

    public override string ToString()
    {
        return toString().data();
    }

    /// <summary>
    /// Creates a new native estimator that this wrapper owns.
    /// </summary>
    public Estimator()
      : this(XLMinerNative.new_XLMiner_TextMining_LatentSemanticAnalysis_Estimator__SWIG_0(), true)
    {
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies another estimator into a new native object that this wrapper owns; a null argument
    /// reaches native code as a null pointer through getCPtr.
    /// </summary>
    public Estimator(Estimator estimator)
      : this(XLMinerNative.new_XLMiner_TextMining_LatentSemanticAnalysis_Estimator__SWIG_1(Estimator.getCPtr(estimator)), true)
    {
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Fits on the term-document matrix and returns a Model that owns its native result, so the
    /// caller is responsible for disposing it.
    /// </summary>
    public Model fit(DataFrame termDocumentMatrix)
    {
        var ret = new Model(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_fit(swigCPtr, DataFrame.getCPtr(termDocumentMatrix)), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Asks the native side whether the estimator is valid, without any data.
    /// </summary>
    public bool isValid()
    {
        var ret = XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_isValid__SWIG_0(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Overload that checks the estimator against a given term-document matrix.
    /// </summary>
    public bool isValid(DataFrame termDocumentMatrix)
    {
        var ret = XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_isValid__SWIG_1(swigCPtr, DataFrame.getCPtr(termDocumentMatrix));
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Resets the native estimator in place; the wrapper and its ownership flag stay the same.
    /// </summary>
    public void reset()
    {
        XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_reset(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new DataFrame built natively from the estimator; the returned wrapper owns it.
    /// </summary>
    public DataFrame toDataFrame()
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_toDataFrame(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Loads estimator state in place from lorrolorString; any error the native call records comes
    /// back as the pending exception.
    /// </summary>
    public void fromLorrolorString(WString lorrolorString)
    {
        XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    public WString toLorrolor()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_toLorrolor(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// The returned WString does not own its text, so disposing it leaves the native name
    /// untouched.
    /// </summary>
    public WString getName()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_getName(swigCPtr), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// This is a fluent setter: it applies the name and wraps the pointer that native code returns
    /// without taking ownership, so a chain such as setName(a).setMaxNumConcepts(5) never frees
    /// memory through its temporary wrappers.
    /// </summary>
    public Estimator setName(WString name)
    {
        var ret = new Estimator(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_setName(swigCPtr, WString.getCPtr(name)), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public int getMaxNumConcepts()
    {
        var ret = XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_getMaxNumConcepts(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Uses the same non-owning fluent return as setName; the MaxNumConcepts setter discards that
    /// return.
    /// </summary>
    public Estimator setMaxNumConcepts(int value)
    {
        var ret = new Estimator(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_setMaxNumConcepts(swigCPtr, value), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public double getMinPercentExplained()
    {
        var ret = XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_getMinPercentExplained(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Same pattern as setMaxNumConcepts, used by the MinPercentExplained property.
    /// </summary>
    public Estimator setMinPercentExplained(double value)
    {
        var ret = new Estimator(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_setMinPercentExplained(swigCPtr, value), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Private; ToString is the public way to read this text.
    /// </summary>
    private WString toString()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Estimator_toString(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

}

/// <summary>
/// Managed handle to a fitted native model; instances come from Estimator.fit or the copy
/// constructor and own their native object.
/// </summary>
public class Model : System.IDisposable
{
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal Model(nint cPtr, bool cMemoryOwn)
    {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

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

    /// <summary>
    /// Same release logic as Estimator: only an owning wrapper deletes its native object, and the
    /// handle is zeroed in both cases.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        lock (this)
        {
            if (swigCPtr.Handle != System.IntPtr.Zero)
            {
                if (swigCMemOwn)
                {
                    swigCMemOwn = false;
                    XLMinerNative.delete_XLMiner_TextMining_LatentSemanticAnalysis_Model(swigCPtr);
                }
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
            setName(Util.convert(value));
        }
    }

    /// <summary>
    /// Each access returns a new helper, so model.DocumentConceptMatrix[tdm] calls
    /// getDocumentConceptMatrix(tdm) natively every time and nothing is cached.
    /// </summary>
    public DocumentConceptMatrixType DocumentConceptMatrix
    {
        get { return new DocumentConceptMatrixType(this); }
    }

    public TermConceptMatrixType TermConceptMatrix
    {
        get { return new TermConceptMatrixType(this); }
    }

    public TermImportanceType TermImportance
    {
        get { return new TermImportanceType(this); }
    }

    /// <summary>
    /// Each read makes a new native call and returns a new owned DataFrame, so reading it
    /// repeatedly allocates repeatedly.
    /// </summary>
    public DataFrame ConceptImportance
    {
        get
        {
            return getConceptImportance();
        }
    }

    public DataFrame Vocabulary
    {
        get
        {
            return getVocabulary();
        }
    }

    public override string ToString()
    {
        return toString().data();
    }

    /// <summary>
    /// Returns the PMML as a string by way of the no-argument native overload.
    /// </summary>
    public string toPMML()
    {
        var out_wrapped = iToPMML();
        return out_wrapped.data();
    }

    /// <summary>
    /// Converts fileName and hands it to the native overload, which returns nothing to this method.
    /// </summary>
    public void toPMML(string fileName)
    {
        iToPMML(Util.convert(fileName));
    }

    /// <summary>
    /// Copy constructor; the copy owns its own native object, and a null model is passed on as a
    /// null pointer.
    /// </summary>
    public Model(Model model)
      : this(XLMinerNative.new_XLMiner_TextMining_LatentSemanticAnalysis_Model__SWIG_0(Model.getCPtr(model)), true)
    {
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    private WString toString()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_toString(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Exports the model as a vector of DataFrames that the returned wrapper owns.
    /// </summary>
    public DataFrameVector toDataFrameVector()
    {
        var ret = new DataFrameVector(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_toDataFrameVector(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    private WString iToPMML()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_iToPMML__SWIG_1(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public WString toLorrolor()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_toLorrolor(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public WString toJSON()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_toJSON__SWIG_1(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public void fromLorrolorString(WString lorrolorString)
    {
        XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Runs the fitted model on a term-document matrix and returns a new owned DataFrame; this
    /// wrapper does not keep the input.
    /// </summary>
    public DataFrame transform(DataFrame termDocumentMatrix)
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_transform(swigCPtr, DataFrame.getCPtr(termDocumentMatrix)), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Backs the DocumentConceptMatrix indexer; getTermConceptMatrix and getTermImportance below
    /// back the other two indexers the same way.
    /// </summary>
    public DataFrame getDocumentConceptMatrix(DataFrame termDocumentMatrix)
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getDocumentConceptMatrix(swigCPtr, DataFrame.getCPtr(termDocumentMatrix)), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public DataFrame getTermConceptMatrix(DataFrame termDocumentMatrix)
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getTermConceptMatrix(swigCPtr, DataFrame.getCPtr(termDocumentMatrix)), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public DataFrame getTermImportance(DataFrame termDocumentMatrix)
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getTermImportance(swigCPtr, DataFrame.getCPtr(termDocumentMatrix)), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public DataFrame getConceptImportance()
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getConceptImportance(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public DataFrame getVocabulary()
    {
        var ret = new DataFrame(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getVocabulary(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Returns a plain int from native code, so no wrapper is created.
    /// </summary>
    public int getNumConcepts()
    {
        var ret = XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getNumConcepts(swigCPtr);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public WString getName()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getName(swigCPtr), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Returns a non-owning Model over the pointer that native setName gives back; disposing it
    /// never deletes the model.
    /// </summary>
    public Model setName(WString name)
    {
        var ret = new Model(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_setName(swigCPtr, WString.getCPtr(name)), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Reads a value from a native function separate from getName; like getName, the returned
    /// WString does not own its text.
    /// </summary>
    public WString getModelName()
    {
        var ret = new WString(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getModelName(swigCPtr), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public Model setModelName(WString name)
    {
        var ret = new Model(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_setModelName(swigCPtr, WString.getCPtr(name)), false);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    /// <summary>
    /// Column names held in a StringVector that the returned wrapper owns.
    /// </summary>
    public StringVector getColNames()
    {
        var ret = new StringVector(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getColNames(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    public StringVector getIndexColNames()
    {
        var ret = new StringVector(XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_getIndexColNames(swigCPtr), true);
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        return ret;
    }

    private void iToPMML(WString fileName)
    {
        XLMinerNative.XLMiner_TextMining_LatentSemanticAnalysis_Model_iToPMML__SWIG_2(swigCPtr, WString.getCPtr(fileName));
        if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Indexer helper that holds a reference to its Model, keeping it reachable, but never owns or
    /// disposes it.
    /// </summary>
    public class DocumentConceptMatrixType
    {
        private readonly Model _model;

        internal DocumentConceptMatrixType(Model model)
        {
            _model = model;
        }

        /// <summary>
        /// Forwards to the model on each access; if the model has been disposed, native code
        /// receives a zero handle.
        /// </summary>
        public DataFrame this[DataFrame termDocumentMatrix]
        {
            get { return _model.getDocumentConceptMatrix(termDocumentMatrix); }
        }
    }

    public class TermConceptMatrixType
    {
        private readonly Model _model;

        internal TermConceptMatrixType(Model model)
        {
            _model = model;
        }

        public DataFrame this[DataFrame termDocumentMatrix]
        {
            get { return _model.getTermConceptMatrix(termDocumentMatrix); }
        }
    }

    public class TermImportanceType
    {
        private readonly Model _model;

        internal TermImportanceType(Model model)
        {
            _model = model;
        }

        public DataFrame this[DataFrame termDocumentMatrix]
        {
            get { return _model.getTermImportance(termDocumentMatrix); }
        }
    }
}
