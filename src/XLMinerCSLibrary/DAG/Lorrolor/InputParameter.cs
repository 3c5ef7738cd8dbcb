/*
 * Wraps a native input-parameter object so .NET code can read its named double and string
 * properties, its column lists, its row names, a used flag and a text form. Every getter passes
 * swigCPtr to a matching XLMinerNative call, then checks SWIGPendingException and rethrows any
 * error the native side left pending before returning. List results arrive as owned
 * XLMiner.StringVector objects and are turned into string[] by XLMiner.Util.convert. String
 * results come back as owned XLMiner.WString values and are read with data(). Dispose or the
 * finalizer deletes the native object at most once, and only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
namespace DAG
{
	namespace Lorrolor
	{
		public class InputParameter : IDisposable
		{
			/// <summary>
			/// Native pointer for this object; as a HandleRef it keeps this wrapper reachable
			/// during a native call, so the finalizer cannot free the pointer mid-call. It is reset
			/// to a zero handle on disposal.
			/// </summary>
			private HandleRef swigCPtr;

			/// <summary>
			/// True when disposing this wrapper must delete the native object; it is cleared just
			/// before the delete.
			/// </summary>
			protected bool swigCMemOwn;

			/// <summary>
			/// Wraps an existing pointer without copying it; cMemoryOwn decides whether Dispose
			/// deletes it, so pass false for a pointer that another object still owns.
			/// </summary>
			internal InputParameter(global::System.IntPtr cPtr, bool cMemoryOwn)
			{
				swigCMemOwn = cMemoryOwn;
				swigCPtr = new HandleRef(this, cPtr);
			}

			internal static HandleRef getCPtr(InputParameter obj)
			{
				// A null wrapper maps to a zero handle, so a native call receives a null pointer
				// instead of this method throwing.
				return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
			}

			~InputParameter()
			{
				Dispose(disposing: false);
			}

			public void Dispose()
			{
				Dispose(disposing: true);
				GC.SuppressFinalize(this);
			}

			protected virtual void Dispose(bool disposing)
			{
				// The lock keeps Dispose and the finalizer from running at the same time; after
				// the first run the handle is zero, so later calls do nothing.
				lock (this)
				{
					if (swigCPtr.Handle != IntPtr.Zero)
					{
						if (swigCMemOwn)
						{
							swigCMemOwn = false;
							XLMinerNative.delete_DAG_Lorrolor_InputParameter(swigCPtr);
						}
						// The handle is zeroed whether or not this wrapper owned it, so either way
						// it stops referring to the native object.
						swigCPtr = new HandleRef(null, IntPtr.Zero);
					}
				}
			}

			/// <summary>
			/// Each read asks the native side again and builds a new array; nothing is cached.
			/// </summary>
			public string[] DoubleProperties => XLMiner.Util.convert(iGetDoubleProperties());

			public string[] StringProperties => XLMiner.Util.convert(iGetStringProperties());

			public class DoublePropertyType
			{
				private readonly InputParameter _inputParam;

				internal DoublePropertyType(InputParameter inputParam)
				{
					_inputParam = inputParam;
				}

				/// <summary>
				/// The name is converted to an XLMiner.WString on every lookup; for example
				/// p.DoubleProperty["x"] converts "x", calls iGetDoubleProperty and returns the
				/// native double, or throws a pending native error.
				/// </summary>
				public double this[string name] => _inputParam.iGetDoubleProperty(XLMiner.Util.convert(name));
			}

			/// <summary>
			/// Returns a new small indexer on each access; it holds only a reference to this
			/// wrapper and reads through its current handle.
			/// </summary>
			public InputParameter.DoublePropertyType DoubleProperty => new InputParameter.DoublePropertyType(this);

			public class StringPropertyType
			{
				private readonly InputParameter _inputParam;

				internal StringPropertyType(InputParameter inputParam)
				{
					_inputParam = inputParam;
				}

				/// <summary>
				/// The owned WString that comes back is read with data() to give a .NET string.
				/// </summary>
				public string this[string name] => _inputParam.iGetStringProperty(XLMiner.Util.convert(name)).data();
			}

			public InputParameter.StringPropertyType StringProperty => new InputParameter.StringPropertyType(this);

			public string[] SelectedCols => XLMiner.Util.convert(iGetSelectedCols());

			public string[] ExcludedCols => XLMiner.Util.convert(iGetExcludedCols());

			public string[] IndexCols => XLMiner.Util.convert(iGetIndexCols());

			public string[] ColNames => XLMiner.Util.convert(iGetColNames());

			public string[] RowNames => XLMiner.Util.convert(iGetRowNames());

			public bool IsUsed => isUsed();

			public override string ToString()
			{
				return toString().data();
			}

			/// <summary>
			/// Creates a new native object that this wrapper owns; if construction raised a native
			/// error, it is rethrown here after the pointer has already been stored.
			/// </summary>
			public InputParameter()
				: this(XLMinerNative.new_DAG_Lorrolor_InputParameter__SWIG_0(), cMemoryOwn: true)
			{
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
			}

			/// <summary>
			/// Builds a new owned native object from another wrapper's native object; a null
			/// argument passes a zero handle through getCPtr.
			/// </summary>
			public InputParameter(InputParameter inputParameterCollection)
				: this(XLMinerNative.new_DAG_Lorrolor_InputParameter__SWIG_1(getCPtr(inputParameterCollection)), cMemoryOwn: true)
			{
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
			}

			private XLMiner.StringVector iGetDoubleProperties()
			{
				// The StringVector takes ownership of the returned native list; this
				// call-then-check-pending pattern repeats in every wrapper below.
				XLMiner.StringVector result = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_InputParameter_iGetDoubleProperties(swigCPtr), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private XLMiner.StringVector iGetStringProperties()
			{
				XLMiner.StringVector result = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_InputParameter_iGetStringProperties(swigCPtr), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private double iGetDoubleProperty(XLMiner.WString name)
			{
				// The native call returns a plain double, so there is no wrapper here to own or
				// release.
				double result = XLMinerNative.DAG_Lorrolor_InputParameter_iGetDoubleProperty(swigCPtr, XLMiner.WString.getCPtr(name));
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private XLMiner.WString iGetStringProperty(XLMiner.WString name)
			{
				XLMiner.WString result = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_InputParameter_iGetStringProperty(swigCPtr, XLMiner.WString.getCPtr(name)), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private XLMiner.StringVector iGetSelectedCols()
			{
				XLMiner.StringVector result = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_InputParameter_iGetSelectedCols(swigCPtr), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private XLMiner.StringVector iGetExcludedCols()
			{
				XLMiner.StringVector result = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_InputParameter_iGetExcludedCols(swigCPtr), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private XLMiner.StringVector iGetIndexCols()
			{
				XLMiner.StringVector result = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_InputParameter_iGetIndexCols(swigCPtr), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private XLMiner.StringVector iGetColNames()
			{
				XLMiner.StringVector result = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_InputParameter_iGetColNames(swigCPtr), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private XLMiner.StringVector iGetRowNames()
			{
				XLMiner.StringVector result = new XLMiner.StringVector(XLMinerNative.DAG_Lorrolor_InputParameter_iGetRowNames(swigCPtr), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			/// <summary>
			/// IsUsed calls this method, so both return the same native flag.
			/// </summary>
			public bool isUsed()
			{
				bool result = XLMinerNative.DAG_Lorrolor_InputParameter_isUsed(swigCPtr);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private XLMiner.WString toString()
			{
				XLMiner.WString result = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_InputParameter_toString(swigCPtr), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}
		}
	}
}
