/*
 * Wraps a native sampler object behind a .NET class, with every member forwarding to an
 * XLMinerNative entry point through the stored handle and then rethrowing any exception the native
 * side left pending. Settings are held natively and reached through get/set method pairs. C#
 * properties are layered on top of those pairs and convert strings and string arrays with
 * Util.convert and .data(). Action methods such as run, toDataFrame, submit and inferSchema return
 * new result wrappers. Setters return non-owning wrappers around whatever pointer the native
 * setter hands back. Only the public constructors create an owning wrapper, and Dispose or the
 * finalizer deletes that native object at most once.
 */
namespace XLMiner.BigData {
    using System;
    using System.Runtime.InteropServices;

    public class Sampler : global::System.IDisposable {
        /// <summary>
        /// Native handle paired with this wrapper. HandleRef keeps the wrapper reachable while a
        /// native call uses the pointer. It is reset to a zero handle once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper is responsible for deleting the native object. It is cleared
        /// before the delete so the delete runs once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts an existing native pointer. Passing false makes a view that never deletes the
        /// object, which is what every setX method does with the pointer it gets back.
        /// </summary>
        internal Sampler(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass this object to native calls. A null argument maps to a zero
        /// handle rather than throwing, so new Sampler(null) sends IntPtr.Zero to the native
        /// constructor.
        /// </summary>
        internal static HandleRef getCPtr(Sampler obj) {
            return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes
        /// the same path as Dispose, with disposing set to false.
        /// </summary>
        ~Sampler() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Locks on the instance so a Dispose call racing the finalizer or another Dispose cannot
        /// both see a live owned handle. The disposing flag is not consulted here, so both paths do
        /// the same work.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the native delete, so any later pass that still found a
                        // handle would skip the delete.
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_BigData_Sampler(swigCPtr);
                    }
                    // Zeroing the handle makes later Dispose calls no-ops for owning and
                    // non-owning wrappers alike. Any native call made through this wrapper
                    // afterwards passes a zero pointer.
                    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// String properties read native text through .data() and convert managed strings with
        /// Util.convert before calling the native setter. The non-owning Sampler returned by the
        /// setter is dropped.
        /// </summary>
        public string Name { get { return getName().data(); } set { setName(Util.convert(value)); } }

        public string FileLocation { get { return getFileLocation().data(); } set { setFileLocation(Util.convert(value)); } }

        public string SparkServer { get { return getSparkServer().data(); } set { setSparkServer(Util.convert(value)); } }

        /// <summary>
        /// Enum and scalar properties map straight onto the get/set pairs. The only conversion is
        /// the int cast inside those methods.
        /// </summary>
        public Format DataFormat { get { return getDataFormat(); } set { setDataFormat(value); } }

        public bool TrackRowID { get { return getTrackRowID(); } set { setTrackRowID(value); } }

        public bool WithReplacement { get { return getWithReplacement(); } set { setWithReplacement(value); } }

        public int RandomSeed { get { return getRandomSeed(); } set { setRandomSeed(value); } }

        public XLMiner.BigData.Sampling.Type SamplingType { get { return getSamplingType(); } set { setSamplingType(value); } }

        public int SampleSize { get { return getSampleSize(); } set { setSampleSize(value); } }

        public double SampleFraction { get { return getSampleFraction(); } set { setSampleFraction(value); } }

        public string Delimiter { get { return getDelimiter().data(); } set { setDelimiter(Util.convert(value)); } }

        public bool HeaderExist { get { return getHeaderExist(); } set { setHeaderExist(value); } }

        /// <summary>
        /// AWSS3AccessKey, AWSS3SecretKey and the AWSS3 flag are stored natively like every other
        /// setting. Nothing on the managed side checks them.
        /// </summary>
        public string AWSS3AccessKey { get { return getAWSS3AccessKey().data(); } set { setAWSS3AccessKey(Util.convert(value)); } }

        public string AWSS3SecretKey { get { return getAWSS3SecretKey().data(); } set { setAWSS3SecretKey(Util.convert(value)); } }

        public bool AWSS3 { get { return getAWSS3(); } set { setAWSS3(value); } }

        /// <summary>
        /// Round-trips through StringVector using the public pair below, since the native accessors
        /// only accept and return StringVector.
        /// </summary>
        public string[] SelectedVariables { get { return getSelectedVariables(); } set { setSelectedVariables(value); } }

        public string[] getSelectedVariables() {
            return Util.convert(iGetSelectedVariables());
        }

        /// <summary>
        /// Returns this wrapper itself rather than the non-owning one from iSetSelectedVariables,
        /// so chained calls keep working on the owning instance.
        /// </summary>
        public Sampler setSelectedVariables(string[] value) {
            iSetSelectedVariables(Util.convert(value));
            return this;
        }

        /// <summary>
        /// Turns the native StringVector from iInferSchema into a managed string array. By
        /// contrast, schema() returns the StringVector wrapper unchanged.
        /// </summary>
        public string[] inferSchema() {
            return Util.convert(iInferSchema());
        }

        /// <summary>
        /// The native result is a WString, and only its text is returned to the caller.
        /// </summary>
        public string submit() {
            return iSubmit().data();
        }

        /// <summary>
        /// Overrides object.ToString with the native text produced by the private toString.
        /// </summary>
        public override string ToString() {
            return toString().data();
        }

        /// <summary>
        /// Creates a fresh native sampler and takes ownership of it, so Dispose deletes it.
        /// </summary>
        public Sampler() : this(XLMinerNative.new_XLMiner_BigData_Sampler__SWIG_0(), true) {
             // A native constructor failure surfaces here as the pending exception. By then the
             // chained constructor has already stored the pointer and the ownership flag.
             if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Builds a new owning native sampler from the one passed in. The argument keeps its own
        /// ownership and must be disposed separately.
        /// </summary>
        public Sampler(Sampler reducer) : this(XLMinerNative.new_XLMiner_BigData_Sampler__SWIG_1(Sampler.getCPtr(reducer)), true) {
             if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        public bool isValid() {
            bool ret = XLMinerNative.XLMiner_BigData_Sampler_isValid(swigCPtr);
            // Same pattern as every native call in this class: if the native side recorded an
            // exception during the call, it is retrieved and thrown before the result is returned.
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Resets native state through the handle and returns nothing. Any failure arrives only
        /// through the pending-exception check.
        /// </summary>
        public void reset() {
            XLMinerNative.XLMiner_BigData_Sampler_reset(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        public DataFrame toDataFrame() {
            // toDataFrame, run, results, clusterInfo and durationInfo build their result wrappers
            // with true as the second argument, whereas getters such as getName pass false.
            DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Sampler_toDataFrame(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Takes a native WString wrapper directly, unlike the string properties. WString.getCPtr
        /// supplies the handle that the native call needs.
        /// </summary>
        public void fromLorrolorString(WString lorrolorString) {
            XLMinerNative.XLMiner_BigData_Sampler_fromLorrolorString(swigCPtr, WString.getCPtr(lorrolorString));
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        public WString toLorrolor() {
            // Returned wrapper is built with true, like the other action results rather than the
            // getters.
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_toLorrolor(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public DataFrame run() {
            DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Sampler_run(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Private so that callers go through submit, which unwraps the text.
        /// </summary>
        private WString iSubmit() {
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_iSubmit(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public DataFrame results() {
            DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Sampler_results(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public JobStatus jobStatus() {
            // The native int is cast straight to JobStatus. A value with no matching member still
            // casts without error.
            JobStatus ret = (JobStatus)XLMinerNative.XLMiner_BigData_Sampler_jobStatus(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Private counterpart of inferSchema, and is built with true like the other action
        /// results.
        /// </summary>
        private StringVector iInferSchema() {
            StringVector ret = new StringVector(XLMinerNative.XLMiner_BigData_Sampler_iInferSchema(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the StringVector wrapper as is, with no conversion to a managed array.
        /// </summary>
        public StringVector solverDatasets() {
            StringVector ret = new StringVector(XLMinerNative.XLMiner_BigData_Sampler_solverDatasets(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Result is built with true, as with durationInfo below.
        /// </summary>
        public DataFrame clusterInfo() {
            DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Sampler_clusterInfo(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public DataFrame durationInfo() {
            DataFrame ret = new DataFrame(XLMinerNative.XLMiner_BigData_Sampler_durationInfo(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Plain int from the native side. Nothing here checks it against any range.
        /// </summary>
        public int numRows() {
            int ret = XLMinerNative.XLMiner_BigData_Sampler_numRows(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public StringVector schema() {
            StringVector ret = new StringVector(XLMinerNative.XLMiner_BigData_Sampler_schema(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public WString getName() {
            // Built with false, unlike the action methods above. The same holds for every getter
            // in this class that returns a WString or StringVector.
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_getName(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Async has a get/set pair but no property, so callers must use getAsync and setAsync
        /// directly.
        /// </summary>
        public bool getAsync() {
            bool ret = XLMinerNative.XLMiner_BigData_Sampler_getAsync(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public WString getFileLocation() {
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_getFileLocation(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public WString getSparkServer() {
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_getSparkServer(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        private StringVector iGetSelectedVariables() {
            // Built with false like the WString getters. getSelectedVariables converts it to a
            // managed array.
            StringVector ret = new StringVector(XLMinerNative.XLMiner_BigData_Sampler_iGetSelectedVariables(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Format getDataFormat() {
            // Native int is cast to Format with no check that it names a defined member.
            Format ret = (Format)XLMinerNative.XLMiner_BigData_Sampler_getDataFormat(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool getTrackRowID() {
            bool ret = XLMinerNative.XLMiner_BigData_Sampler_getTrackRowID(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool getWithReplacement() {
            bool ret = XLMinerNative.XLMiner_BigData_Sampler_getWithReplacement(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public int getRandomSeed() {
            int ret = XLMinerNative.XLMiner_BigData_Sampler_getRandomSeed(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public XLMiner.BigData.Sampling.Type getSamplingType() {
            // Native int is cast to Sampling.Type in the same unchecked way as getDataFormat.
            XLMiner.BigData.Sampling.Type ret = (XLMiner.BigData.Sampling.Type)XLMinerNative.XLMiner_BigData_Sampler_getSamplingType(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public int getSampleSize() {
            int ret = XLMinerNative.XLMiner_BigData_Sampler_getSampleSize(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public double getSampleFraction() {
            // Double passes through as returned. Whether the native side uses it alongside
            // SampleSize is not visible here.
            double ret = XLMinerNative.XLMiner_BigData_Sampler_getSampleFraction(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public WString getDelimiter() {
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_getDelimiter(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool getHeaderExist() {
            bool ret = XLMinerNative.XLMiner_BigData_Sampler_getHeaderExist(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public WString getAWSS3AccessKey() {
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_getAWSS3AccessKey(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public WString getAWSS3SecretKey() {
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_getAWSS3SecretKey(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool getAWSS3() {
            bool ret = XLMinerNative.XLMiner_BigData_Sampler_getAWSS3(swigCPtr);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// JobID has no property either, so it can only be read and written through getJobID and
        /// setJobID.
        /// </summary>
        public WString getJobID() {
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_getJobID(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setName(WString name) {
            // Each setter hands back a new Sampler around the pointer returned by the native call,
            // with ownership false. Disposing that wrapper only clears its own handle and never
            // deletes the native object, so the owning instance must stay alive while it is used.
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setName(swigCPtr, WString.getCPtr(name)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setAsync(bool value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setAsync(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setFileLocation(WString value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setFileLocation(swigCPtr, WString.getCPtr(value)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setSparkServer(WString value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setSparkServer(swigCPtr, WString.getCPtr(value)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        private Sampler iSetSelectedVariables(StringVector value) {
            // Private so callers pass string arrays through setSelectedVariables, which converts
            // them to a StringVector first.
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_iSetSelectedVariables(swigCPtr, StringVector.getCPtr(value)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setDataFormat(Format value) {
            // The enum is passed as its int value, with no range check on the managed side.
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setDataFormat(swigCPtr, (int)value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setTrackRowID(bool value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setTrackRowID(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setWithReplacement(bool value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setWithReplacement(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setRandomSeed(int value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setRandomSeed(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setSamplingType(XLMiner.BigData.Sampling.Type value) {
            // Same int pass-through as setDataFormat, for the sampling type.
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setSamplingType(swigCPtr, (int)value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setSampleSize(int value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setSampleSize(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setSampleFraction(double value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setSampleFraction(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setDelimiter(WString value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setDelimiter(swigCPtr, WString.getCPtr(value)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setHeaderExist(bool value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setHeaderExist(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setAWSS3AccessKey(WString value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setAWSS3AccessKey(swigCPtr, WString.getCPtr(value)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setAWSS3SecretKey(WString value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setAWSS3SecretKey(swigCPtr, WString.getCPtr(value)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setAWSS3(bool value) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setAWSS3(swigCPtr, value), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setJobID(WString value) {
            // Sets the job identifier read back by getJobID. No property wraps this pair.
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setJobID(swigCPtr, WString.getCPtr(value)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// ModelName, like JobID and Async, is reachable only through its get/set methods, with no
        /// property.
        /// </summary>
        public WString getModelName() {
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_getModelName(swigCPtr), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        public Sampler setModelName(WString name) {
            Sampler ret = new Sampler(XLMinerNative.XLMiner_BigData_Sampler_setModelName(swigCPtr, WString.getCPtr(name)), false);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Result is built with true, like the action methods, and ToString reads its text.
        /// </summary>
        private WString toString() {
            WString ret = new WString(XLMinerNative.XLMiner_BigData_Sampler_toString(swigCPtr), true);
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
