/*
 * Wraps one reference-counted native print-request-ready object holding a request id, a
 * PrintRequestResultType, a consumables-used list and an eject-boundary flag. Each property access
 * borrows a reference through Handle, calls native code, converts with
 * CeiadapterimainnodeConverter and releases every borrowed or returned handle, so values are never
 * cached on the managed side. Equality is native, and hashing XORs the four field hashes. Dispose
 * and the finalizer share one guarded release of the owned reference.
 */
using System;
using System.Text;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Defines the message for an action request completion.
    /// </summary>
    public class PrintRequestReadyData : IDisposable
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary> 
        public PrintRequestReadyData()
        { 
            // Creates a new native object, and this wrapper holds its only owned reference.
            mHandle = CWrapper.ceiadapterimainnode_print_request_ready_data__construct();
        }

        /// <summary>
        /// Creates a copy of the passed PrintRequestReadyData.
        /// </summary> 
        public PrintRequestReadyData(PrintRequestReadyData other)
        {
            // Hands other's raw handle to the native copy call without adding a reference. The
            // result is owned here, and a null other throws NullReferenceException.
            mHandle = CWrapper.ceiadapterimainnode_print_request_ready_data__copy(other.mHandle);
        }

        /// <summary>
        /// Implements IDisposable.
        /// </summary> 
        public void Dispose()
        { lock (this)
            { if (!mDisposed)
                { mDisposed = true;
                    // Runs once under the lock, so an explicit Dispose followed by the finalizer
                    // never releases the handle twice.
                    CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Comparison of object equality.
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // Returns false when obj is null or of another type, and otherwise uses the native ==
            // comparison.
            return (obj is PrintRequestReadyData && this == (PrintRequestReadyData) obj);
        }

        /// <summary>
        /// Hash of object.
        /// </summary> 
        public override int GetHashCode()
        {
            // XORs four field hashes, each one a native read. ConsumablesUsed builds a whole list
            // before it can be hashed, which makes hashing costlier than for the other wrappers.
            int hash = 0;
            hash ^= RequestId_Impl.GetHashCode();
            hash ^= Result_Impl.GetHashCode();
            hash ^= ConsumablesUsed_Impl.GetHashCode();
            hash ^= EjectBoundary_Impl.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Equality operator.
        /// </summary> 
        public static bool operator == (PrintRequestReadyData lhs, PrintRequestReadyData rhs)
        {
            // The casts to object compare references and avoid a recursive call into this
            // operator.
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            // At most one side can be null here, and a single null makes the pair unequal.
            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // The references added by Handle keep both native objects alive during the equals call
            // and are released right after it.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            // Any nonzero value from the native equals call means the two are equal.
            bool retVal = (CWrapper.ceiadapterimainnode_print_request_ready_data__equals(lhsHandle, rhsHandle) != 0);

            CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(rhsHandle);

            return retVal;
        }

        /// <summary>
        /// Inequality operator.
        /// </summary> 
        public static bool operator != (PrintRequestReadyData lhs, PrintRequestReadyData rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// String representation.
        /// </summary> 
        public override string ToString()
        {
            // Each property appended here is a separate native read, and ConsumablesUsed is
            // appended through its own ToString.
            StringBuilder sb = new StringBuilder();
            sb.Append("PrintRequestReadyData");
            sb.Append("; request_id=");
            sb.Append(RequestId);
            sb.Append("; result=");
            sb.Append(Result);
            sb.Append("; consumables_used=");
            sb.Append(ConsumablesUsed);
            sb.Append("; eject_boundary=");
            sb.Append(EjectBoundary);
            return sb.ToString();
        }

        #endregion // Constructors


        #region Internal Members

        /// <summary>
        /// Adds a native reference on every read, and the caller owes exactly one remove_ref for
        /// it.
        /// </summary>
        internal IntPtr Handle { get
                { CWrapper.ceiadapterimainnode_print_request_ready_data__add_ref(mHandle);
                    return mHandle;
                }
        }

        /// <summary>
        /// Copies the supplied handle, so ownership of the caller's reference stays with the
        /// caller.
        /// </summary>
        internal PrintRequestReadyData(IntPtr handle)
        {
            mHandle = CWrapper.ceiadapterimainnode_print_request_ready_data__copy(handle);
        }


        #endregion // Internal Members


        #region Private Members

        /// <summary>
        /// Acts as a fallback release when Dispose was never called, and does nothing when it was.
        /// </summary>
        ~PrintRequestReadyData()
        {
            Dispose();
        }

        /// <summary>
        /// The request-id handle from the out parameter is converted first and released afterwards,
        /// then this object's borrowed reference is released.
        /// </summary>
        RequestId RequestId_Impl { get
                { IntPtr v_request_id;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_print_request_ready_data_get_request_id(h_this, out v_request_id);
                    RequestId retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_id_h_TO_RequestId(v_request_id);

                    CWrapper.ceiadapterimainnode_request_id__remove_ref(v_request_id);
                    CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    IntPtr v_request_id = CeiadapterimainnodeConverter.Convert_RequestId_TO_ceiadapterimainnode_request_id_h(value);

                    CWrapper.ceiadapterimainnode_print_request_ready_data_set_request_id(h_this, v_request_id);

                    CWrapper.ceiadapterimainnode_request_id__remove_ref(v_request_id);
                    CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// The result travels as an Int32 and is mapped to and from PrintRequestResultType by the
        /// converters.
        /// </summary>
        PrintRequestResultType Result_Impl { get
                { Int32 v_result;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_print_request_ready_data_get_result(h_this, out v_result);
                    PrintRequestResultType retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_print_request_result_type_t_TO_PrintRequestResultType(v_result);

                    CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    Int32 v_result = CeiadapterimainnodeConverter.Convert_PrintRequestResultType_TO_ceiadapterimainnode_print_request_result_type_t(value);

                    CWrapper.ceiadapterimainnode_print_request_ready_data_set_result(h_this, v_result);

                    CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// The native getter returns a consumables-list handle. It is converted into a managed
        /// ConsumablesUsedList and only then released, so a change to that managed list does not
        /// reach the native object until it is assigned back through the setter.
        /// </summary>
        ConsumablesUsedList ConsumablesUsed_Impl { get
                { IntPtr v_consumables_used;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_print_request_ready_data_get_consumables_used(h_this, out v_consumables_used);
                    ConsumablesUsedList retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_consumables_used_list_h_TO_ConsumablesUsedList(v_consumables_used);

                    CWrapper.ceiadapterimainnode_consumables_used_list__remove_ref(v_consumables_used);
                    CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(h_this);

                    return retVal;
                }

            // The converter builds a native list handle that holds a reference. Once the native
            // set call has run, that reference and the borrowed h_this are both released.
            set { 
                    IntPtr h_this = Handle;
                    IntPtr v_consumables_used = CeiadapterimainnodeConverter.Convert_ConsumablesUsedList_TO_ceiadapterimainnode_consumables_used_list_h(value);

                    CWrapper.ceiadapterimainnode_print_request_ready_data_set_consumables_used(h_this, v_consumables_used);

                    CWrapper.ceiadapterimainnode_consumables_used_list__remove_ref(v_consumables_used);
                    CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// The eject-boundary flag crosses the boundary as a byte and is converted to a bool and
        /// back.
        /// </summary>
        bool EjectBoundary_Impl { get
                { byte v_eject_boundary;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_print_request_ready_data_get_eject_boundary(h_this, out v_eject_boundary);
                    bool retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(v_eject_boundary);

                    CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    byte v_eject_boundary = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);

                    CWrapper.ceiadapterimainnode_print_request_ready_data_set_eject_boundary(h_this, v_eject_boundary);

                    CWrapper.ceiadapterimainnode_print_request_ready_data__remove_ref(h_this);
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
        public PrintRequestResultType Result { get { return Result_Impl; } set { Result_Impl = value; } }
        /// <summary>
        /// Indicates the consumables used during the supplied request.
        /// Multiple calls to this function will not yield an accurate accounting
        /// of all consumables used because the consumables are only accurately calculated
        /// for complete (prepared) jobs.
        /// </summary>
        public ConsumablesUsedList ConsumablesUsed { get { return ConsumablesUsed_Impl; } set { ConsumablesUsed_Impl = value; } }
        /// <summary>
        /// Indicates if the request reached an eject boundary during execution.
        /// </summary>
        public bool EjectBoundary { get { return EjectBoundary_Impl; } set { EjectBoundary_Impl = value; } }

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
