/*
 * Exposes native arrays of doubles, ints, bools and strings as non-generic IEnumerable
 * collections, each paired with an IEnumerator that walks the raw memory by index. A buffer starts
 * with a null pointer and a zero count, and other internal code fills in its fields later. Each
 * GetEnumerator call copies those fields into a new enumerator. Several int-backed enumerators
 * convert each element to a type such as Cone_Type or IIS_Status. The string enumerator asks the
 * native buffer for its count and its items at every step. Dispose, Release and Destruct only
 * clear the wrapper's own fields and never call through the pointers.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace SolverPlatform
{
    /// <summary>
    /// Steps through m_nCount doubles starting at m_pBuffer. The pointer and count are copied in at
    /// construction, so later changes to the owning buffer do not reach an enumerator that has
    /// already been handed out.
    /// </summary>
    public sealed class
    DoubleBufferEnumerator
        : IEnumerator, IDisposable
    {
        private unsafe double* m_pBuffer;

        private int m_nCount;

        /// <summary>
        /// A value of -1 means the enumerator sits before the first element. MoveNext advances it
        /// before testing, so it always equals the position that Current reads.
        /// </summary>
        private int m_nIndex;

        private unsafe IInterfaceDoubleBuffer* m_pInterface;

        internal unsafe
        DoubleBufferEnumerator(
            double* pBuffer,
            int nCount,
            IInterfaceDoubleBuffer* pInterface)
        {
            m_pBuffer = pBuffer;
            m_nCount = nCount;
            m_nIndex = -1;
            m_pInterface = pInterface;
        }

        /// <summary>
        /// Clears the view of the buffer, so any later MoveNext compares 0 with a count of 0 and
        /// returns false. It then suppresses finalization. No call is made on the pointer.
        /// </summary>
        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;

            GC.SuppressFinalize(this);
        }

        public void
        Reset()
        {
            m_nIndex = -1;
        }
        /// <summary>
        /// Reads and boxes the element at m_nIndex with no range check, so the value is meaningful
        /// only after MoveNext has returned true and before it returns false.
        /// </summary>
        public unsafe object
        Current
        {
            get { return m_pBuffer[m_nIndex]; }
        }
        /// <summary>
        /// Advances first, then tests. With m_nCount 3, the calls return true at indices 0, 1 and 2
        /// and false at 3. With m_nCount 0, the first call already returns false. Further calls
        /// keep raising the index past the count.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool
        MoveNext()
        {
            int c = m_nIndex + 1;
            m_nIndex = c;
            return c < m_nCount;
        }

        /// <summary>
        /// Clears the fields whatever the value of disposing, and leaves finalization alone.
        /// </summary>
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;
        }
        /// <summary>
        /// With true, clears the fields and then calls Release, which clears them again and
        /// suppresses finalization. With false, nothing happens.
        /// </summary>
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                m_nIndex = -1;
                Release();
            }
        }
        /// <summary>
        /// KeepAlive keeps this enumerator reachable until Dispose(true) has finished.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Walks m_nCount ints from m_pBuffer by the same advance-then-test rule as
    /// DoubleBufferEnumerator. Both IntegerBuffer and IntegerBufferRO hand out this type.
    /// </summary>
    public sealed class
    IntegerBufferEnumerator
        : IEnumerator, IDisposable
    {
        private unsafe int* m_pBuffer;

        private int m_nCount;

        private int m_nIndex;

        internal unsafe
        IntegerBufferEnumerator(
            int* pBuffer,
            int nCount)
        {
            m_pBuffer = pBuffer;
            m_nCount = nCount;
            m_nIndex = -1;
        }

        /// <summary>
        /// Resets to the empty, before-first state, so a later MoveNext returns false at once.
        /// </summary>
        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;

            GC.SuppressFinalize(this);
        }
        public void
        Reset()
        {
            m_nIndex = -1;
        }
        /// <summary>
        /// Returns the stored int boxed as it is, with no conversion to a typed value.
        /// </summary>
        public unsafe object
        Current
        {
            get { return m_pBuffer[m_nIndex]; }
        }
        /// <summary>
        /// The U1 attribute marshals the result as a single byte when the method is called across
        /// an interop boundary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool
        MoveNext()
        {
            int c = m_nIndex + 1;
            m_nIndex = c;
            return c < m_nCount;
        }

        /// <summary>
        /// Ignores disposing and only clears the pointer, count and index.
        /// </summary>
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                m_nIndex = -1;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same index walk as IntegerBufferEnumerator, except that each element read is converted to
    /// Integer_Type.
    /// </summary>
    public sealed class
    IntegerTypeBufferEnumerator
        : IEnumerator, IDisposable
    {
        private unsafe int* m_pBuffer;

        private int m_nCount;

        private int m_nIndex;

        internal unsafe
        IntegerTypeBufferEnumerator(
            int* pBuffer,
            int nCount)
        {
            m_pBuffer = pBuffer;
            m_nCount = nCount;
            m_nIndex = -1;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;

            GC.SuppressFinalize(this);
        }
        public void
        Reset()
        {
            m_nIndex = -1;
        }
        /// <summary>
        /// The explicit cast turns the stored int into Integer_Type before boxing, so callers
        /// receive that type from Current rather than an int.
        /// </summary>
        public unsafe object
        Current
        {
            get { return (Integer_Type)m_pBuffer[m_nIndex]; }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool
        MoveNext()
        {
            int c = m_nIndex + 1;
            m_nIndex = c;
            return c < m_nCount;
        }

        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                m_nIndex = -1;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Enumerator handed out by ConeTypeBuffer. It steps like the other int-backed enumerators and
    /// surfaces each element as Cone_Type.
    /// </summary>
    public sealed class
    ConeTypeBufferEnumerator
        : IEnumerator, IDisposable
    {
        private unsafe int* m_pBuffer;

        private int m_nCount;

        private int m_nIndex;

        internal unsafe
        ConeTypeBufferEnumerator(
            int* pBuffer,
            int nCount)
        {
            m_pBuffer = pBuffer;
            m_nCount = nCount;
            m_nIndex = -1;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;

            GC.SuppressFinalize(this);
        }
        public void
        Reset()
        {
            m_nIndex = -1;
        }
        /// <summary>
        /// Converts the int at the current index to Cone_Type. The index must come from a MoveNext
        /// that returned true.
        /// </summary>
        public unsafe object
        Current
        {
            get { return (Cone_Type)m_pBuffer[m_nIndex]; }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool
        MoveNext()
        {
            int c = m_nIndex + 1;
            m_nIndex = c;
            return c < m_nCount;
        }

        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;
        }
        /// <summary>
        /// Clears the fields before Release, which clears them a second time and suppresses
        /// finalization.
        /// </summary>
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                m_nIndex = -1;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Enumerator handed out by DistributionTypeBuffer. Each int element is surfaced as
    /// Distribution_Type.
    /// </summary>
    public sealed class
    DistributionTypeBufferEnumerator
        : IEnumerator, IDisposable
    {
        private unsafe int* m_pBuffer;

        private int m_nCount;

        private int m_nIndex;

        internal unsafe
        DistributionTypeBufferEnumerator(
            int* pBuffer,
            int nCount)
        {
            m_pBuffer = pBuffer;
            m_nCount = nCount;
            m_nIndex = -1;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;

            GC.SuppressFinalize(this);
        }
        public void
        Reset()
        {
            m_nIndex = -1;
        }
        /// <summary>
        /// Converts the int at the current index to Distribution_Type before boxing.
        /// </summary>
        public unsafe object
        Current
        {
            get { return (Distribution_Type)m_pBuffer[m_nIndex]; }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool
        MoveNext()
        {
            int c = m_nIndex + 1;
            m_nIndex = c;
            return c < m_nCount;
        }

        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                m_nIndex = -1;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Enumerator handed out by IISStatusBufferRO. Each int element is surfaced as IIS_Status.
    /// </summary>
    public sealed class
    IISStatusBufferEnumerator
        : IEnumerator, IDisposable
    {
        private unsafe int* m_pBuffer;

        private int m_nCount;

        private int m_nIndex;

        internal unsafe
        IISStatusBufferEnumerator(
            int* pBuffer,
            int nCount)
        {
            m_pBuffer = pBuffer;
            m_nCount = nCount;
            m_nIndex = -1;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;

            GC.SuppressFinalize(this);
        }
        public void
        Reset()
        {
            m_nIndex = -1;
        }
        /// <summary>
        /// Converts the int at the current index to IIS_Status before boxing.
        /// </summary>
        public unsafe object
        Current
        {
            get { return (IIS_Status)m_pBuffer[m_nIndex]; }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool
        MoveNext()
        {
            int c = m_nIndex + 1;
            m_nIndex = c;
            return c < m_nCount;
        }

        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                m_nIndex = -1;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Keeps no count of its own. Both the length and each item come from the native string buffer
    /// through Module1 calls at the moment they are needed, so a change in that buffer's count
    /// shows up during enumeration.
    /// </summary>
    public sealed class
    StringBufferEnumerator
        : IEnumerator, IDisposable
    {
        /// <summary>
        /// The same interface pointer the owning StringBuffer or StringBufferRO held when
        /// GetEnumerator was called.
        /// </summary>
        private unsafe IInterfaceStringBuffer* m_pBuffer;

        private int m_nIndex;

        internal unsafe
        StringBufferEnumerator(
            IInterfaceStringBuffer* pBuffer)
        {
            m_pBuffer = pBuffer;
            m_nIndex = -1;
        }

        /// <summary>
        /// Drops the interface pointer, resets to the before-first position and suppresses
        /// finalization.
        /// </summary>
        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nIndex = -1;

            GC.SuppressFinalize(this);
        }
        public void
        Reset()
        {
            m_nIndex = -1;
        }
        /// <summary>
        /// Builds a new managed string from the item at m_nIndex on every access. Reading Current
        /// twice therefore yields two separate string objects with equal text.
        /// </summary>
        public unsafe object
        Current
        {
            get { return new string(Module1.StringBuffer_GetAt(m_pBuffer, m_nIndex)); }
        }
        /// <summary>
        /// The count is fetched from the native buffer on every step instead of being cached. With
        /// a count of 2, the calls return true, true, then false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool
        MoveNext()
        {
            int c = m_nIndex + 1;
            m_nIndex = c;
            return c < Module1.StringBuffer_GetCount(m_pBuffer);
        }

        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nIndex = -1;
        }
        /// <summary>
        /// With true, drops the interface pointer and index before Release repeats the same
        /// clearing.
        /// </summary>
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nIndex = -1;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Enumerator handed out by DistParamTypeBufferRO. Each int element is surfaced as
    /// DistParam_Type.
    /// </summary>
    public sealed class
    DistParamTypeBufferEnumerator
        : IEnumerator, IDisposable
    {
        private unsafe int* m_pBuffer;

        private int m_nCount;

        private int m_nIndex;

        internal unsafe
        DistParamTypeBufferEnumerator(
            int* pBuffer,
            int nCount)
        {
            m_pBuffer = pBuffer;
            m_nCount = nCount;
            m_nIndex = -1;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;

            GC.SuppressFinalize(this);
        }
        public void
        Reset()
        {
            m_nIndex = -1;
        }
        /// <summary>
        /// Converts the int at the current index to DistParam_Type before boxing.
        /// </summary>
        public unsafe object
        Current
        {
            get { return (DistParam_Type)m_pBuffer[m_nIndex]; }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public bool
        MoveNext()
        {
            int c = m_nIndex + 1;
            m_nIndex = c;
            return c < m_nCount;
        }

        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                m_nIndex = -1;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Reads one bool per element from m_pBuffer. Like DoubleBufferEnumerator, it also receives the
    /// interface pointer of its owning buffer.
    /// </summary>
    public sealed class
    BoolBufferEnumerator
        : IEnumerator, IDisposable
    {
        private unsafe bool* m_pBuffer;

        private int m_nCount;

        private int m_nIndex;

        private unsafe IInterfaceBoolBuffer* m_pInterface;

        internal unsafe
        BoolBufferEnumerator(
            bool* pBuffer,
            int nCount,
            IInterfaceBoolBuffer* pInterface)
        {
            m_pBuffer = pBuffer;
            m_nCount = nCount;
            m_nIndex = -1;
            m_pInterface = pInterface;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;

            GC.SuppressFinalize(this);
        }
        public void
        Reset()
        {
            m_nIndex = -1;
        }
        /// <summary>
        /// Boxes the bool at the current index. The index is not range-checked, so read only after
        /// a true MoveNext.
        /// </summary>
        public unsafe object
        Current
        {
            get { return m_pBuffer[m_nIndex]; }
        }
        /// <summary>
        /// Same advance-then-test rule as the other enumerators. A count of 1 gives true once and
        /// then false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool
        MoveNext()
        {
            int c = m_nIndex + 1;
            m_nIndex = c;
            return c < m_nCount;
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_nIndex = -1;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                m_nIndex = -1;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Managed view of a native double array. m_pBuffer and m_nCount describe the elements, and
    /// m_pInterface and m_arrCached are held alongside them and cleared with them.
    /// </summary>
    public sealed class
    DoubleBuffer
        : IEnumerable, IDisposable
    {
        /// <summary>
        /// Internal so other code in this assembly can fill the buffer after construction. The
        /// constructor leaves it null.
        /// </summary>
        internal unsafe double* m_pBuffer;

        internal int m_nCount;

        internal unsafe IInterfaceDoubleBuffer* m_pInterface;

        /// <summary>
        /// A managed double array kept with the native view and set back to null whenever the
        /// buffer is released or destructed.
        /// </summary>
        internal double[] m_arrCached;

        /// <summary>
        /// Starts empty. Enumerating before the fields are set yields no elements because the count
        /// is zero, so the null pointer is never read.
        /// </summary>
        internal unsafe
        DoubleBuffer()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_pInterface = null;
            m_arrCached = null;
        }

        /// <summary>
        /// Clears all four fields and suppresses finalization, without calling through
        /// m_pInterface.
        /// </summary>
        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_pInterface = null;
            m_arrCached = null;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Copies the current pointer, count and interface into a fresh enumerator on each call.
        /// Releasing this buffer afterwards does not reset enumerators that were already returned.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new DoubleBufferEnumerator(m_pBuffer, m_nCount, m_pInterface);
        }
        /// <summary>
        /// Clears the same fields as Release, whatever disposing holds, but does not touch
        /// finalization.
        /// </summary>
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_pInterface = null;
            m_arrCached = null;
        }
        /// <summary>
        /// Delegates entirely to Release when given true. With false, the fields stay as they are.
        /// </summary>
        protected void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Shares the field layout and the enumerator type of DoubleBuffer. None of the members here
    /// write elements.
    /// </summary>
    public sealed class
    DoubleBufferRO
        : IEnumerable, IDisposable
    {
        internal unsafe double* m_pBuffer;

        internal int m_nCount;

        internal unsafe IInterfaceDoubleBuffer* m_pInterface;

        internal double[] m_arrCached;

        internal unsafe
        DoubleBufferRO()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_pInterface = null;
            m_arrCached = null;
        }

        /// <summary>
        /// Clears the same four fields as DoubleBuffer.Release, interface first. The order has no
        /// effect, since nothing is called through them.
        /// </summary>
        unsafe void
        Release()
        {
            m_pInterface = null;
            m_pBuffer = null;
            m_nCount = 0;
            m_arrCached = null;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The enumerator gets a snapshot of the pointer and count, exactly as with DoubleBuffer.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new DoubleBufferEnumerator(m_pBuffer, m_nCount, m_pInterface);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pInterface = null;
            m_pBuffer = null;
            m_nCount = 0;
            m_arrCached = null;
        }
        protected void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Wraps a native int array described by a pointer and a count. Its enumerator returns the raw
    /// ints.
    /// </summary>
    public sealed class
    IntegerBuffer
        : IEnumerable, IDisposable
    {
        internal unsafe int* m_pBuffer;

        internal int m_nCount;

        /// <summary>
        /// Empty until other code of this assembly sets the internal fields. Enumerating it at that
        /// point yields nothing.
        /// </summary>
        internal unsafe
        IntegerBuffer()
        {
            m_pBuffer = null;
            m_nCount = 0;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Each call snapshots the pointer and count into a new IntegerBufferEnumerator.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new IntegerBufferEnumerator(m_pBuffer, m_nCount);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
        }
        /// <summary>
        /// Clears pointer and count before Release, which clears them again and suppresses
        /// finalization.
        /// </summary>
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same as IntegerBuffer, including its enumerator type, so items come out as plain ints.
    /// </summary>
    public sealed class
    IntegerBufferRO
        : IEnumerable, IDisposable
    {
        internal unsafe int* m_pBuffer;

        internal int m_nCount;

        internal unsafe
        IntegerBufferRO()
        {
            m_pBuffer = null;
            m_nCount = 0;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Hands out the same enumerator class as IntegerBuffer.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new IntegerBufferEnumerator(m_pBuffer, m_nCount);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Int storage whose enumerator yields Integer_Type values instead of ints.
    /// </summary>
    public sealed class
    IntegerTypeBuffer
        : IEnumerable, IDisposable
    {
        internal unsafe int* m_pBuffer;

        internal int m_nCount;

        internal unsafe
        IntegerTypeBuffer()
        {
            m_pBuffer = null;
            m_nCount = 0;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Snapshots the pointer and count into an IntegerTypeBufferEnumerator, which does the
        /// conversion.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new IntegerTypeBufferEnumerator(m_pBuffer, m_nCount);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Int storage whose elements are surfaced as Cone_Type through ConeTypeBufferEnumerator.
    /// </summary>
    public sealed class
    ConeTypeBuffer
        : IEnumerable, IDisposable
    {
        internal unsafe int* m_pBuffer;

        internal int m_nCount;

        internal unsafe
        ConeTypeBuffer()
        {
            m_pBuffer = null;
            m_nCount = 0;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// A fresh buffer gives an enumerator with count 0, whose first MoveNext returns false.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new ConeTypeBufferEnumerator(m_pBuffer, m_nCount);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Int storage whose elements are surfaced as Distribution_Type through
    /// DistributionTypeBufferEnumerator.
    /// </summary>
    public sealed class
    DistributionTypeBuffer
        : IEnumerable, IDisposable
    {
        internal unsafe int* m_pBuffer;

        internal int m_nCount;

        internal unsafe
        DistributionTypeBuffer()
        {
            m_pBuffer = null;
            m_nCount = 0;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Snapshots the pointer and count. Later changes to this buffer do not affect the returned
        /// enumerator.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new DistributionTypeBufferEnumerator(m_pBuffer, m_nCount);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Int storage whose elements are surfaced as IIS_Status through IISStatusBufferEnumerator.
    /// </summary>
    public sealed class
    IISStatusBufferRO
        : IEnumerable, IDisposable
    {
        internal unsafe int* m_pBuffer;

        internal int m_nCount;

        internal unsafe
        IISStatusBufferRO()
        {
            m_pBuffer = null;
            m_nCount = 0;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Passes the current pointer and count to a new IISStatusBufferEnumerator.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new IISStatusBufferEnumerator(m_pBuffer, m_nCount);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Holds only the native string-buffer interface. No count is stored here, because
    /// StringBufferEnumerator asks that interface for it on each step.
    /// </summary>
    public sealed class
    StringBuffer
        : IEnumerable, IDisposable
    {
        internal unsafe IInterfaceStringBuffer* m_pInterface;

        internal unsafe
        StringBuffer()
        {
            m_pInterface = null;
        }

        unsafe void
        Release()
        {
            m_pInterface = null;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Passes the interface pointer as it is now. If it is still null, the enumerator receives
        /// null as well.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new StringBufferEnumerator(m_pInterface);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pInterface = null;
        }
        /// <summary>
        /// Drops the interface pointer, then Release drops it again and suppresses finalization.
        /// </summary>
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pInterface = null;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Same shape as StringBuffer, and it uses the same enumerator, so counts and items are read
    /// live from the native interface.
    /// </summary>
    public sealed class
    StringBufferRO
        : IEnumerable, IDisposable
    {
        internal unsafe IInterfaceStringBuffer* m_pInterface;

        internal unsafe
        StringBufferRO()
        {
            m_pInterface = null;
        }

        unsafe void
        Release()
        {
            m_pInterface = null;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Hands the interface pointer to a new StringBufferEnumerator on each call.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new StringBufferEnumerator(m_pInterface);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pInterface = null;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pInterface = null;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Int storage whose elements are surfaced as DistParam_Type through
    /// DistParamTypeBufferEnumerator.
    /// </summary>
    public sealed class
    DistParamTypeBufferRO
        : IEnumerable, IDisposable
    {
        internal unsafe int* m_pBuffer;

        internal int m_nCount;

        internal unsafe
        DistParamTypeBufferRO()
        {
            m_pBuffer = null;
            m_nCount = 0;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Snapshots the pointer and count into a new DistParamTypeBufferEnumerator.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new DistParamTypeBufferEnumerator(m_pBuffer, m_nCount);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
        }
        protected unsafe void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                m_pBuffer = null;
                m_nCount = 0;
                Release();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Bool counterpart of DoubleBuffer. A bool[] field and an interface pointer are cleared
    /// alongside the raw pointer and count.
    /// </summary>
    public sealed class
    BoolBuffer
        : IEnumerable, IDisposable
    {
        internal unsafe bool* m_pBuffer;

        internal int m_nCount;

        internal unsafe IInterfaceBoolBuffer* m_pInterface;

        /// <summary>
        /// A managed bool array set back to null by both Release and Destruct.
        /// </summary>
        internal bool[] m_arrCached;

        internal unsafe
        BoolBuffer()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_pInterface = null;
            m_arrCached = null;
        }

        unsafe void
        Release()
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_pInterface = null;
            m_arrCached = null;

            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Snapshots the pointer, count and interface into a new BoolBufferEnumerator. A buffer
        /// released afterwards does not affect it.
        /// </summary>
        public unsafe IEnumerator
        GetEnumerator()
        {
            return new BoolBufferEnumerator(m_pBuffer, m_nCount, m_pInterface);
        }
        private unsafe void Destruct(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            m_pBuffer = null;
            m_nCount = 0;
            m_pInterface = null;
            m_arrCached = null;
        }
        /// <summary>
        /// Passes true straight to Release. With false, nothing is cleared.
        /// </summary>
        protected void
        Dispose(
            [MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0) {
                Release();
            }
        }
        /// <summary>
        /// Suppresses finalization after Dispose(true), and KeepAlive keeps the buffer reachable
        /// until that call has returned.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
            GC.KeepAlive(this);
        }
    }
}
