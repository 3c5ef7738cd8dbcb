/*
 * Wraps a native collection of input parameters, exposing its count, indexed access to items as
 * InputParameter wrappers, and a text form. Each call passes swigCPtr to XLMinerNative and
 * rethrows any error the native side left pending. Lifetime handling matches InputParameter: the
 * native object is deleted at most once, on Dispose or finalization, and only when owned.
 */
using System;
using System.Runtime.InteropServices;

namespace DAG
{
	namespace Lorrolor
	{
		public class InputParameterCollection : IDisposable
		{
			private HandleRef swigCPtr;

			protected bool swigCMemOwn;

			internal InputParameterCollection(global::System.IntPtr cPtr, bool cMemoryOwn)
			{
				swigCMemOwn = cMemoryOwn;
				swigCPtr = new HandleRef(this, cPtr);
			}

			internal static HandleRef getCPtr(InputParameterCollection obj)
			{
				return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
			}

			~InputParameterCollection()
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
				lock (this)
				{
					if (swigCPtr.Handle != IntPtr.Zero)
					{
						if (swigCMemOwn)
						{
							swigCMemOwn = false;
							XLMinerNative.delete_DAG_Lorrolor_InputParameterCollection(swigCPtr);
						}
						swigCPtr = new HandleRef(null, IntPtr.Zero);
					}
				}
			}

			/// <summary>
			/// The count is asked of the native side on every read and is not cached.
			/// </summary>
			public int Count => getCount();

			public class ItemType
			{
				private readonly InputParameterCollection _inputParameterCollection;

				internal ItemType(InputParameterCollection inputParameterCollection)
				{
					_inputParameterCollection = inputParameterCollection;
				}

				/// <summary>
				/// Forwards to getItem, so coll.Item[0] yields a new InputParameter for index 0
				/// that the caller then owns.
				/// </summary>
				public InputParameter this[int index] => _inputParameterCollection.getItem(index);
			}

			/// <summary>
			/// Creates a new indexer object on each access; it holds only a reference to this
			/// collection.
			/// </summary>
			public InputParameterCollection.ItemType Item => new InputParameterCollection.ItemType(this);

			public override string ToString()
			{
				return toString().data();
			}

			public InputParameterCollection()
				: this(XLMinerNative.new_DAG_Lorrolor_InputParameterCollection__SWIG_0(), cMemoryOwn: true)
			{
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
			}

			/// <summary>
			/// Builds a new owned native collection from another one; a null argument passes a zero
			/// handle through getCPtr.
			/// </summary>
			public InputParameterCollection(InputParameterCollection inputParameterCollection)
				: this(XLMinerNative.new_DAG_Lorrolor_InputParameterCollection__SWIG_1(getCPtr(inputParameterCollection)), cMemoryOwn: true)
			{
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
			}

			public int getCount()
			{
				int result = XLMinerNative.DAG_Lorrolor_InputParameterCollection_getCount(swigCPtr);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			public InputParameter getItem(int index)
			{
				// Because cMemoryOwn is true, each returned InputParameter deletes its native
				// object when disposed or finalized. Two calls with the same index give two
				// separate wrappers, each owning what its own call returned, so callers should
				// dispose the items they fetch.
				InputParameter result = new InputParameter(XLMinerNative.DAG_Lorrolor_InputParameterCollection_getItem(swigCPtr, index), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}

			private XLMiner.WString toString()
			{
				XLMiner.WString result = new XLMiner.WString(XLMinerNative.DAG_Lorrolor_InputParameterCollection_toString(swigCPtr), cMemoryOwn: true);
				if (XLMinerNative.SWIGPendingException.Pending)
				{
					throw XLMinerNative.SWIGPendingException.Retrieve();
				}
				return result;
			}
		}
	}
}
