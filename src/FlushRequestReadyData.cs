/*
 * Wraps one reference-counted native flush-request-ready object that carries a request id and a
 * RequestResultType. Each property access borrows a reference through Handle, calls the native
 * getter or setter, converts with CeiadapterimainnodeConverter and releases what it borrowed, so
 * no value is cached on the managed side. Equality is decided by native code, and hashing XORs the
 * two field hashes. Dispose and the finalizer share one guarded release of the owned reference.
 */
using System;
using System.Text;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Defines the message for an action request completion.
    /// </summary>
    public class FlushRequestReadyData : IDisposable
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary> 
        public FlushRequestReadyData()
        { 
            // Creates a new native object, and this wrapper owns its one reference.
            mHandle = CWrapper.ceiadapterimainnode_flush_request_ready_data__construct();
        }

        /// <summary>
        /// Creates a copy of the passed FlushRequestReadyData.
        /// </summary> 
        public FlushRequestReadyData(FlushRequestReadyData other)
        {
            // Passes the raw handle of other to the native copy call without adding a reference.
            // The returned handle is owned here, and a null other throws NullReferenceException.
            mHandle = CWrapper.ceiadapterimainnode_flush_request_ready_data__copy(other.mHandle);
        }

        /// <summary>
        /// Implements IDisposable.
        /// </summary> 
        public void Dispose()
        { lock (this)
            { if (!mDisposed)
                { mDisposed = true;
                    // The lock and flag make this the only release, whether it comes from an
                    // explicit Dispose or from the finalizer.
                    CWrapper.ceiadapterimainnode_flush_request_ready_data__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Comparison of object equality.
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // Returns false for null or another type. Otherwise the == operator compares through
            // native code.
            return (obj is FlushRequestReadyData && this == (FlushRequestReadyData) obj);
        }

        /// <summary>
        /// Hash of object.
        /// </summary> 
        public override int GetHashCode()
        {
            // XOR of the RequestId and Result hashes, where each hash costs one native read.
            int hash = 0;
            hash ^= RequestId_Impl.GetHashCode();
            hash ^= Result_Impl.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Equality operator.
        /// </summary> 
        public static bool operator == (FlushRequestReadyData lhs, FlushRequestReadyData rhs)
        {
            // The object casts give a reference comparison and stop == from calling this operator
            // recursively.
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // Both Handle reads add a reference, and both are released after the native equals
            // call returns.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            bool retVal = (CWrapper.ceiadapterimainnode_flush_request_ready_data__equals(lhsHandle, rhsHandle) != 0);

            CWrapper.ceiadapterimainnode_flush_request_ready_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_flush_request_ready_data__remove_ref(rhsHandle);

            return retVal;
        }

        /// <summary>
        /// Inequality operator.
        /// </summary> 
        public static bool operator != (FlushRequestReadyData lhs, FlushRequestReadyData rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// String representation.
        /// </summary> 
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("FlushRequestReadyData");
            sb.Append("; request_id=");
            sb.Append(RequestId);
            sb.Append("; result=");
            sb.Append(Result);
            return sb.ToString();
        }

        #endregion // Constructors


        #region Internal Members

        /// <summary>
        /// Adds a native reference on every read, so each caller must release it with one
        /// remove_ref.
        /// </summary>
        internal IntPtr Handle { get
                { CWrapper.ceiadapterimainnode_flush_request_ready_data__add_ref(mHandle);
                    return mHandle;
                }
        }

        /// <summary>
        /// Copies rather than adopts the given handle, so the caller still owns and must release
        /// its own reference.
        /// </summary>
        internal FlushRequestReadyData(IntPtr handle)
        {
            mHandle = CWrapper.ceiadapterimainnode_flush_request_ready_data__copy(handle);
        }


        #endregion // Internal Members


        #region Private Members

        /// <summary>
        /// Acts as a fallback release, and mDisposed turns it into a no-op once Dispose has run.
        /// </summary>
        ~FlushRequestReadyData()
        {
            Dispose();
        }

        /// <summary>
        /// The out request-id handle is converted first and released afterwards, followed by the
        /// borrowed handle for this object.
        /// </summary>
        RequestId RequestId_Impl { get
                { IntPtr v_request_id;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_flush_request_ready_data_get_request_id(h_this, out v_request_id);
                    RequestId retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_id_h_TO_RequestId(v_request_id);

                    CWrapper.ceiadapterimainnode_request_id__remove_ref(v_request_id);
                    CWrapper.ceiadapterimainnode_flush_request_ready_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    IntPtr v_request_id = CeiadapterimainnodeConverter.Convert_RequestId_TO_ceiadapterimainnode_request_id_h(value);

                    CWrapper.ceiadapterimainnode_flush_request_ready_data_set_request_id(h_this, v_request_id);

                    CWrapper.ceiadapterimainnode_request_id__remove_ref(v_request_id);
                    CWrapper.ceiadapterimainnode_flush_request_ready_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// The result crosses the native boundary as an Int32 that the converters map to and from
        /// RequestResultType.
        /// </summary>
        RequestResultType Result_Impl { get
                { Int32 v_result;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_flush_request_ready_data_get_result(h_this, out v_result);
                    RequestResultType retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_result_type_t_TO_RequestResultType(v_result);

                    CWrapper.ceiadapterimainnode_flush_request_ready_data__remove_ref(h_this);

                    return retVal;
                }

            // Only the borrowed h_this needs releasing, because an Int32 carries no reference.
            set { 
                    IntPtr h_this = Handle;
                    Int32 v_result = CeiadapterimainnodeConverter.Convert_RequestResultType_TO_ceiadapterimainnode_request_result_type_t(value);

                    CWrapper.ceiadapterimainnode_flush_request_ready_data_set_result(h_this, v_result);

                    CWrapper.ceiadapterimainnode_flush_request_ready_data__remove_ref(h_this);
                }
        }

        #endregion // Private Members


        #region Public Members

        /// <summary>
        /// Unique Identifier for the request being reported.
        /// </summary>
        public RequestId RequestId { get { return RequestId_Impl; } set { RequestId_Impl = value; } }
        /// <summary>
        /// The result of the requested operation.
        /// </summary>
        public RequestResultType Result { get { return Result_Impl; } set { Result_Impl = value; } }

        #endregion

        #region Member Variables

        bool mDisposed;
        /// <summary>
        /// Starts as IntPtr.Zero, and each constructor replaces it with an owned native handle.
        /// </summary>
        IntPtr mHandle = IntPtr.Zero;

        #endregion
    }
}
