/*
 * Wraps one reference-counted native window-size-ready object holding a request id and an integer
 * window size. Each property access borrows a reference through Handle, makes the native call,
 * converts with CeiadapterimainnodeConverter and releases every handle involved, so no value is
 * cached on the managed side. Equality is decided by the native equals call, and the hash XORs the
 * request-id hash with the size, since an int hashes to itself. Dispose and the finalizer share
 * one guarded release.
 */
using System;
using System.Text;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Defines the a response to an eng diag request for useful printing
    /// window size
    /// </summary>
    public class WindowSizeRequestReadyData : IDisposable
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary> 
        public WindowSizeRequestReadyData()
        { 
            // Creates a new native object, and this wrapper owns its one reference.
            mHandle = CWrapper.ceiadapterimainnode_window_size_request_ready_data__construct();
        }

        /// <summary>
        /// Creates a copy of the passed WindowSizeRequestReadyData.
        /// </summary> 
        public WindowSizeRequestReadyData(WindowSizeRequestReadyData other)
        {
            // Uses other.mHandle directly, with no extra reference, as the source for the native
            // copy. The result is owned here, and a null other throws NullReferenceException.
            mHandle = CWrapper.ceiadapterimainnode_window_size_request_ready_data__copy(other.mHandle);
        }

        /// <summary>
        /// Implements IDisposable.
        /// </summary> 
        public void Dispose()
        { lock (this)
            { if (!mDisposed)
                { mDisposed = true;
                    // Guarded by the lock and flag, so the owned reference is released once only.
                    CWrapper.ceiadapterimainnode_window_size_request_ready_data__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Comparison of object equality.
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // Returns false for null or foreign types, and otherwise defers to the native ==
            // comparison.
            return (obj is WindowSizeRequestReadyData && this == (WindowSizeRequestReadyData) obj);
        }

        /// <summary>
        /// Hash of object.
        /// </summary> 
        public override int GetHashCode()
        {
            // An int hashes to its own value, so a window size of 5 with a request-id hash of 3
            // gives 3 ^ 5 = 6.
            int hash = 0;
            hash ^= RequestId_Impl.GetHashCode();
            hash ^= WindowsSize_Impl.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Equality operator.
        /// </summary> 
        public static bool operator == (WindowSizeRequestReadyData lhs, WindowSizeRequestReadyData rhs)
        {
            // The object casts give a reference check and avoid calling this operator recursively.
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // The references added by Handle keep both objects valid through the native call and
            // are released right after it.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            bool retVal = (CWrapper.ceiadapterimainnode_window_size_request_ready_data__equals(lhsHandle, rhsHandle) != 0);

            CWrapper.ceiadapterimainnode_window_size_request_ready_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_window_size_request_ready_data__remove_ref(rhsHandle);

            return retVal;
        }

        /// <summary>
        /// Inequality operator.
        /// </summary> 
        public static bool operator != (WindowSizeRequestReadyData lhs, WindowSizeRequestReadyData rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// String representation.
        /// </summary> 
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("WindowSizeRequestReadyData");
            sb.Append("; request_id=");
            sb.Append(RequestId);
            sb.Append("; windows_size=");
            sb.Append(WindowsSize);
            return sb.ToString();
        }

        #endregion // Constructors


        #region Internal Members

        /// <summary>
        /// Adds a native reference on each read, which the caller must give back with one
        /// remove_ref.
        /// </summary>
        internal IntPtr Handle { get
                { CWrapper.ceiadapterimainnode_window_size_request_ready_data__add_ref(mHandle);
                    return mHandle;
                }
        }

        /// <summary>
        /// Copies the supplied handle, so the caller keeps ownership of its own reference.
        /// </summary>
        internal WindowSizeRequestReadyData(IntPtr handle)
        {
            mHandle = CWrapper.ceiadapterimainnode_window_size_request_ready_data__copy(handle);
        }


        #endregion // Internal Members


        #region Private Members

        /// <summary>
        /// Acts as a fallback release, and mDisposed makes it a no-op after Dispose.
        /// </summary>
        ~WindowSizeRequestReadyData()
        {
            Dispose();
        }

        /// <summary>
        /// The out request-id handle is converted first and released afterwards, followed by this
        /// object's borrowed reference.
        /// </summary>
        RequestId RequestId_Impl { get
                { IntPtr v_request_id;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_window_size_request_ready_data_get_request_id(h_this, out v_request_id);
                    RequestId retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_id_h_TO_RequestId(v_request_id);

                    CWrapper.ceiadapterimainnode_request_id__remove_ref(v_request_id);
                    CWrapper.ceiadapterimainnode_window_size_request_ready_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    IntPtr v_request_id = CeiadapterimainnodeConverter.Convert_RequestId_TO_ceiadapterimainnode_request_id_h(value);

                    CWrapper.ceiadapterimainnode_window_size_request_ready_data_set_request_id(h_this, v_request_id);

                    CWrapper.ceiadapterimainnode_request_id__remove_ref(v_request_id);
                    CWrapper.ceiadapterimainnode_window_size_request_ready_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// The size crosses the boundary as an Int32 and is passed through the converter's int
        /// mapping in both directions. It has no handle, so only h_this is released.
        /// </summary>
        Int32 WindowsSize_Impl { get
                { Int32 v_windows_size;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_window_size_request_ready_data_get_windows_size(h_this, out v_windows_size);
                    Int32 retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(v_windows_size);

                    CWrapper.ceiadapterimainnode_window_size_request_ready_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    Int32 v_windows_size = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);

                    CWrapper.ceiadapterimainnode_window_size_request_ready_data_set_windows_size(h_this, v_windows_size);

                    CWrapper.ceiadapterimainnode_window_size_request_ready_data__remove_ref(h_this);
                }
        }

        #endregion // Private Members


        #region Public Members

        /// <summary>
        /// Unique Identifier for this Window Size request.
        /// </summary>
        public RequestId RequestId { get { return RequestId_Impl; } set { RequestId_Impl = value; } }
        /// <summary>
        /// The recommended window size.
        /// </summary>
        public int WindowsSize { get { return WindowsSize_Impl; } set { WindowsSize_Impl = value; } }

        #endregion

        #region Member Variables

        bool mDisposed;
        /// <summary>
        /// Starts as IntPtr.Zero until a constructor stores the owned native handle.
        /// </summary>
        IntPtr mHandle = IntPtr.Zero;

        #endregion
    }
}
