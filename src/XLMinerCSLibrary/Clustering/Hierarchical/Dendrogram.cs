/*
 * Wraps a native dendrogram object behind a managed handle and exposes its plot data: segment and
 * axis-label tables, the members of a leaf, every table at once, a text dump and a name. Every
 * call passes the stored handle to the matching XLMinerNative entry point and then checks
 * XLMinerNative.SWIGPendingException, so an error recorded on the native side is rethrown as a
 * .NET exception before the result is returned. Whether a returned wrapper will delete its native
 * object is fixed by the ownership flag each method passes.
 */
namespace XLMiner.Clustering.Hierarchical {
    using System;
    using System.Runtime.InteropServices;

    public class Dendrogram : global::System.IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the length of each native call, so the
        /// finalizer cannot delete the object mid-call; it is reset to a zero handle once disposed.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native object; Dispose clears it before
        /// deleting.
        /// </summary>
        protected bool swigCMemOwn;

        internal Dendrogram(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper becomes a zero handle, so native code receives a null pointer instead of
        /// the call failing here.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Dendrogram obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~Dendrogram() {
           Dispose(false);
        }

        public void Dispose() {
           Dispose(true);
           global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock plus clearing the flag before the delete makes a second or concurrent Dispose
        /// (or the finalizer after it) a no-op instead of a double delete; the handle is zeroed
        /// even for non-owning wrappers so later calls see it as released.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        XLMinerNative.delete_XLMiner_Clustering_Hierarchical_Dendrogram(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public override string ToString() {
          return toString().data();
        }

        /// <summary>
        /// Asks native code to copy the given dendrogram and takes ownership of the copy; a null
        /// argument reaches native code as a null pointer.
        /// </summary>
        public Dendrogram(Dendrogram model) : this(XLMinerNative.new_XLMiner_Clustering_Hierarchical_Dendrogram__SWIG_0(Dendrogram.getCPtr(model)), true) {
            if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Ownership is passed as false here and for the axis labels, unlike leaf members and
        /// toDataFrameVector, so this wrapper's Dispose never deletes the returned table.
        /// </summary>
        public DataFrame getDendrogramSegments() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Dendrogram_getDendrogramSegments(swigCPtr);
          DataFrame ret = new DataFrame(cPtr, false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public DataFrame getAxisLabels() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Dendrogram_getAxisLabels(swigCPtr);
          DataFrame ret = new DataFrame(cPtr, false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The leafID is passed through unchecked; any out-of-range handling happens natively and
        /// would surface through the pending-exception check.
        /// </summary>
        public IntVector getDendrogramLeafMembers(int leafID) {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Dendrogram_getDendrogramLeafMembers(swigCPtr, leafID);
          IntVector ret = new IntVector(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public DataFrameVector toDataFrameVector() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Dendrogram_toDataFrameVector(swigCPtr);
          DataFrameVector ret = new DataFrameVector(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        private WString toString() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Dendrogram_toString(swigCPtr);
          WString ret = new WString(cPtr, true);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        public WString getName() {
          global::System.IntPtr cPtr = XLMinerNative.XLMiner_Clustering_Hierarchical_Dendrogram_getName(swigCPtr);
          WString ret = new WString(cPtr, false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns a non-owning wrapper over whatever pointer the native call returns, so disposing
        /// it never deletes anything.
        /// </summary>
        public Dendrogram setName(WString name) {
          Dendrogram ret = new Dendrogram(XLMinerNative.XLMiner_Clustering_Hierarchical_Dendrogram_setName(swigCPtr, WString.getCPtr(name)), false);
          if (XLMinerNative.SWIGPendingException.Pending) throw XLMinerNative.SWIGPendingException.Retrieve();
          return ret;
        }

    }
}
