/*
 * Wraps one reference-counted native deliver-request object behind a managed class whose only
 * state is the native handle and a disposed flag. Every property read or write goes straight to
 * native code: it borrows an extra reference through Handle, calls the native getter or setter,
 * converts the value with CeiadapterimainnodeConverter, and then releases what it borrowed.
 * Nothing is cached on the managed side, so two wrappers built from the same handle see each
 * other's writes. Equality, hashing and ToString are all built on these native round trips.
 * Dispose, whether called directly or by the finalizer, releases the wrapper's own reference
 * exactly once.
 */
using System;
using System.Text;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Defines all the attributes needed for a deliver request which is send
    /// to the OutputOptionsFeature.
    /// </summary>
    public class DeliverRequestData : IDisposable
    {
        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary> 
        public DeliverRequestData()
        { 
            // The native construct call returns a new object, and this wrapper owns one reference
            // to it, which Dispose gives back later.
            mHandle = CWrapper.ceiadapterimainnode_deliver_request_data__construct();
        }

        /// <summary>
        /// Creates a copy of the passed DeliverRequestData.
        /// </summary> 
        public DeliverRequestData(DeliverRequestData other)
        {
            // Reads other.mHandle directly rather than through Handle, so no add_ref/remove_ref
            // pair is needed around the native copy call. The handle that call returns belongs to
            // this wrapper. A null argument throws NullReferenceException here.
            mHandle = CWrapper.ceiadapterimainnode_deliver_request_data__copy(other.mHandle);
        }

        /// <summary>
        /// Implements IDisposable.
        /// </summary> 
        public void Dispose()
        { lock (this)
            { if (!mDisposed)
                { mDisposed = true;
                    // The lock and the flag let this release run once only, even when an explicit
                    // Dispose and the finalizer both reach it, so the constructor's single
                    // reference is never released twice.
                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Comparison of object equality.
        /// </summary> 
        public override bool Equals(System.Object obj)
        {
            // The is test fails for null and for any other type, so those return false. Otherwise
            // the result comes from the == operator, which compares through native code.
            return (obj is DeliverRequestData && this == (DeliverRequestData) obj);
        }

        /// <summary>
        /// Hash of object.
        /// </summary> 
        public override int GetHashCode()
        {
            // Combines the six field hashes with XOR, so their order does not matter. Because bool
            // hashes to 1 for true, Jog true and DfdEndOfJob true give 1 ^ 1 = 0 between them.
            int hash = 0;
            // Each _Impl getter is a full native round trip that adds a reference, reads and
            // releases, so one hash costs six native reads.
            hash ^= RequestId_Impl.GetHashCode();
            hash ^= OutputDeviceId_Impl.GetHashCode();
            hash ^= Staple_Impl.GetHashCode();
            hash ^= Jog_Impl.GetHashCode();
            hash ^= StackCompleted_Impl.GetHashCode();
            hash ^= DfdEndOfJob_Impl.GetHashCode();
            return hash;
        }

        /// <summary>
        /// Equality operator.
        /// </summary> 
        public static bool operator == (DeliverRequestData lhs, DeliverRequestData rhs)
        {
            // Both sides are cast to object so the comparison is by reference. Comparing the typed
            // values with == would call this operator again and recurse.
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            // Reached only when the two references differ, so exactly one of them may be null
            // here, and that makes the pair unequal.
            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // Each read of Handle adds a native reference, which keeps both objects alive during
            // the comparison. The two remove_ref calls below give those references back.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            // The native equals call returns an int, and any nonzero value counts as equal.
            bool retVal = (CWrapper.ceiadapterimainnode_deliver_request_data__equals(lhsHandle, rhsHandle) != 0);

            CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(rhsHandle);

            return retVal;
        }

        /// <summary>
        /// Inequality operator.
        /// </summary> 
        public static bool operator != (DeliverRequestData lhs, DeliverRequestData rhs)
        {
            // Defined as the negation of ==, so the two operators can never disagree.
            return !(lhs == rhs);
        }

        /// <summary>
        /// String representation.
        /// </summary> 
        public override string ToString()
        {
            // Goes through the public properties, so every field is a separate native read. Bools
            // append as True or False, which gives output like "DeliverRequestData; request_id=…;
            // jog=True; …".
            StringBuilder sb = new StringBuilder();
            sb.Append("DeliverRequestData");
            sb.Append("; request_id=");
            sb.Append(RequestId);
            sb.Append("; output_device_id=");
            sb.Append(OutputDeviceId);
            sb.Append("; staple=");
            sb.Append(Staple);
            sb.Append("; jog=");
            sb.Append(Jog);
            sb.Append("; stack_completed=");
            sb.Append(StackCompleted);
            sb.Append("; dfd_end_of_job=");
            sb.Append(DfdEndOfJob);
            return sb.ToString();
        }

        #endregion // Constructors


        #region Internal Members

        /// <summary>
        /// Every read adds a native reference before returning the handle. Each caller must pair
        /// that read with one remove_ref on the same handle, or the native object keeps an extra
        /// reference.
        /// </summary>
        internal IntPtr Handle { get
                { CWrapper.ceiadapterimainnode_deliver_request_data__add_ref(mHandle);
                    return mHandle;
                }
        }

        /// <summary>
        /// Copies the incoming handle instead of adopting it. The caller keeps its own reference
        /// and must still release it, while this wrapper owns the handle the copy call returns.
        /// </summary>
        internal DeliverRequestData(IntPtr handle)
        {
            mHandle = CWrapper.ceiadapterimainnode_deliver_request_data__copy(handle);
        }


        #endregion // Internal Members


        #region Private Members

        /// <summary>
        /// Runs Dispose when the wrapper is collected without an explicit Dispose. If Dispose
        /// already ran, mDisposed turns this into a no-op.
        /// </summary>
        ~DeliverRequestData()
        {
            Dispose();
        }

        /// <summary>
        /// The native getter hands back a request-id handle through the out parameter. The
        /// converter builds the managed RequestId from it, and only after that are the request-id
        /// reference and then this object's borrowed reference released.
        /// </summary>
        RequestId RequestId_Impl { get
                { IntPtr v_request_id;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_deliver_request_data_get_request_id(h_this, out v_request_id);
                    RequestId retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_request_id_h_TO_RequestId(v_request_id);

                    CWrapper.ceiadapterimainnode_request_id__remove_ref(v_request_id);
                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);

                    return retVal;
                }

            // The converter returns a native request-id handle that holds a reference. That
            // reference is released right after the native set call, just as the borrowed handle
            // for this object is.
            set { 
                    IntPtr h_this = Handle;
                    IntPtr v_request_id = CeiadapterimainnodeConverter.Convert_RequestId_TO_ceiadapterimainnode_request_id_h(value);

                    CWrapper.ceiadapterimainnode_deliver_request_data_set_request_id(h_this, v_request_id);

                    CWrapper.ceiadapterimainnode_request_id__remove_ref(v_request_id);
                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// Enum values cross the native boundary as Int32, and the converters map between those
        /// codes and OutputDeviceType in both directions. No sub-handle is involved, so only h_this
        /// is released.
        /// </summary>
        OutputDeviceType OutputDeviceId_Impl { get
                { Int32 v_output_device_id;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_deliver_request_data_get_output_device_id(h_this, out v_output_device_id);
                    OutputDeviceType retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_output_device_type_t_TO_OutputDeviceType(v_output_device_id);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    Int32 v_output_device_id = CeiadapterimainnodeConverter.Convert_OutputDeviceType_TO_ceiadapterimainnode_output_device_type_t(value);

                    CWrapper.ceiadapterimainnode_deliver_request_data_set_output_device_id(h_this, v_output_device_id);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// Follows the same Int32 round trip as OutputDeviceId_Impl, using the StapleType
        /// converters.
        /// </summary>
        StapleType Staple_Impl { get
                { Int32 v_staple;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_deliver_request_data_get_staple(h_this, out v_staple);
                    StapleType retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_staple_type_t_TO_StapleType(v_staple);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    Int32 v_staple = CeiadapterimainnodeConverter.Convert_StapleType_TO_ceiadapterimainnode_staple_type_t(value);

                    CWrapper.ceiadapterimainnode_deliver_request_data_set_staple(h_this, v_staple);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// Native booleans travel as a byte, and the converters turn that byte into a bool and
        /// back.
        /// </summary>
        bool Jog_Impl { get
                { byte v_jog;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_deliver_request_data_get_jog(h_this, out v_jog);
                    bool retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(v_jog);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    byte v_jog = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);

                    CWrapper.ceiadapterimainnode_deliver_request_data_set_jog(h_this, v_jog);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// Follows the same Int32 enum round trip, using the StackCompletedType converters.
        /// </summary>
        StackCompletedType StackCompleted_Impl { get
                { Int32 v_stack_completed;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_deliver_request_data_get_stack_completed(h_this, out v_stack_completed);
                    StackCompletedType retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_stack_completed_type_t_TO_StackCompletedType(v_stack_completed);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    Int32 v_stack_completed = CeiadapterimainnodeConverter.Convert_StackCompletedType_TO_ceiadapterimainnode_stack_completed_type_t(value);

                    CWrapper.ceiadapterimainnode_deliver_request_data_set_stack_completed(h_this, v_stack_completed);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);
                }
        }
        /// <summary>
        /// Follows the same byte-to-bool round trip as Jog_Impl.
        /// </summary>
        bool DfdEndOfJob_Impl { get
                { byte v_dfd_end_of_job;
                    IntPtr h_this = Handle;

                    CWrapper.ceiadapterimainnode_deliver_request_data_get_dfd_end_of_job(h_this, out v_dfd_end_of_job);
                    bool retVal = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__boolean_t_TO_bool(v_dfd_end_of_job);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);

                    return retVal;
                }

            set { 
                    IntPtr h_this = Handle;
                    byte v_dfd_end_of_job = CeiadapterimainnodeConverter.Convert_bool_TO_ceiadapterimainnode__boolean_t(value);

                    CWrapper.ceiadapterimainnode_deliver_request_data_set_dfd_end_of_job(h_this, v_dfd_end_of_job);

                    CWrapper.ceiadapterimainnode_deliver_request_data__remove_ref(h_this);
                }
        }

        #endregion // Private Members


        #region Public Members

        /// <summary>
        /// Uniquely identifies this request.
        /// </summary>
        public RequestId RequestId { get { return RequestId_Impl; } set { RequestId_Impl = value; } }
        /// <summary>
        /// Identifies the destination output device for the current request: finisher,
        /// mailbox bin, and accumulator merger.
        /// </summary>
        public OutputDeviceType OutputDeviceId { get { return OutputDeviceId_Impl; } set { OutputDeviceId_Impl = value; } }
        /// <summary>
        /// The staple type for the current deliver request
        /// </summary>
        public StapleType Staple { get { return Staple_Impl; } set { Staple_Impl = value; } }
        /// <summary>
        /// The jog setting for the current deliver request
        /// </summary>
        public bool Jog { get { return Jog_Impl; } set { Jog_Impl = value; } }
        /// <summary>
        /// The completion status of the finisher stack delivered.
        /// </summary>
        public StackCompletedType StackCompleted { get { return StackCompleted_Impl; } set { StackCompleted_Impl = value; } }
        /// <summary>
        /// Marks the booklet printed by a DFD as completed when true.
        /// booklet is ready for removal.
        /// </summary>
        public bool DfdEndOfJob { get { return DfdEndOfJob_Impl; } set { DfdEndOfJob_Impl = value; } }

        #endregion

        #region Member Variables

        /// <summary>
        /// Set once, under the lock in Dispose, to guard the single release of mHandle.
        /// </summary>
        bool mDisposed;
        /// <summary>
        /// Starts as IntPtr.Zero. Every constructor overwrites it with a native handle that this
        /// wrapper owns.
        /// </summary>
        IntPtr mHandle = IntPtr.Zero;

        #endregion
    }
}
