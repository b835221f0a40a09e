/*
 * Wraps a native record describing a finished action request: an id, a result value and a
 * key/value data set. The managed object owns one native reference. Every field access borrows
 * another through Handle for exactly one native get or set call, converts the value, and returns
 * that borrowed reference before it exits. Equality, hashing and ToString are all built on those
 * same per-field round trips, and Dispose or the finalizer releases the owned reference once.
 */
using System;
using System.Text;

using CInt_t = System.Int32;
using CAction_Request_Result_Type_t = System.Int32;
using CKey_Value_Pairs_h = System.IntPtr;
using ActionRequestReadyDataHandle = System.IntPtr;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Carries no managed field values. Its only state is the native handle and the flag that
    /// records whether it has been released.
    /// </summary>
    public class ActionRequestReadyData : IDisposable
    {
        /// <summary>
        /// Checked and set inside the lock so that Dispose releases mHandle at most once.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The owned native reference. Handle adds further references on top of it, and Dispose
        /// removes this one.
        /// </summary>
        private IntPtr mHandle;

        /// <summary>
        /// Starts from a fresh native record made by the construct call.
        /// </summary>
        public ActionRequestReadyData()
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_action_request_ready_data__construct();
        }

        /// <summary>
        /// Copies from other's stored handle directly rather than through Handle, so there is no
        /// borrowed reference to release. A null other throws NullReferenceException.
        /// </summary>
        public ActionRequestReadyData(ActionRequestReadyData other)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_action_request_ready_data__copy(other.mHandle);
        }

        /// <summary>
        /// Both an explicit call and the finalizer reach this method. The flag turns every call
        /// after the first into a no-op.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// The is test filters out null and other types before the native comparison in operator==
        /// runs.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is ActionRequestReadyData && this == (ActionRequestReadyData)obj;
        }

        /// <summary>
        /// Starts at zero and XORs the hashes of id, result and data, so every call reads all three
        /// from native code. For example, with Id 3 the id term is 3.
        /// </summary>
        public override int GetHashCode()
        {
            int hasher = 0;
            hasher = hasher ^ Id_Impl.GetHashCode() ^ Result_Impl.GetHashCode() ^ Data_Impl.GetHashCode();
            return hasher;
        }

        /// <summary>
        /// Reference equality, which covers two nulls, short-circuits to true. A single null gives
        /// false before any handle is requested.
        /// </summary>
        public static bool operator==(ActionRequestReadyData lhs, ActionRequestReadyData rhs)
        {
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // Both Handle reads add references, so they are released after the equals call and
            // before the result is returned.
            ActionRequestReadyDataHandle lhandle = lhs.Handle;
            ActionRequestReadyDataHandle rhandle = rhs.Handle;
            bool res = CWrapper.ceiadapterimainnode_action_request_ready_data__equals(lhandle, rhandle) != 0;

            CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(lhandle);
            CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(rhandle);

            return res;
        }

        public static bool operator!=(ActionRequestReadyData lhs, ActionRequestReadyData rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Produces text such as "ActionRequestReadyData; id=3; result=...; data=...". The result
        /// and data text come from those types' own ToString methods.
        /// </summary>
        public override String ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("ActionRequestReadyData");
            stringBuilder.Append("; id=");
            stringBuilder.Append(Id.ToString());
            stringBuilder.Append("; result=");
            stringBuilder.Append(Result.ToString());
            stringBuilder.Append("; data=");
            stringBuilder.Append(Data.ToString());
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Adds a reference on every access. Any code reading this must pair it with remove_ref, as
        /// operator== and each accessor here do.
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                CWrapper.ceiadapterimainnode_action_request_ready_data__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Used when native code hands back a record. The copy call produces this wrapper's own
        /// handle, and the argument is left unreleased for its owner.
        /// </summary>
        internal ActionRequestReadyData(IntPtr handle)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_action_request_ready_data__copy(handle);
        }

        /// <summary>
        /// Releases the owned reference for objects that were never disposed explicitly.
        /// </summary>
        ~ActionRequestReadyData()
        {
            Dispose();
        }

        /// <summary>
        /// The int passes through the converter on both get and set. The borrowed handle is
        /// released on both paths once the native call has finished.
        /// </summary>
        private int Id_Impl
        {
            get
            {
                CInt_t cInt_t;
                ActionRequestReadyDataHandle actionRequestReadyDataHandle = Handle;
                CWrapper.ceiadapterimainnode_action_request_ready_data_get_id(actionRequestReadyDataHandle, out cInt_t);
                int ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(cInt_t);
                CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(actionRequestReadyDataHandle);

                return ret;
            }

            set
            {
                ActionRequestReadyDataHandle actionRequestReadyDataHandle = Handle;
                CInt_t cInt_t = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_action_request_ready_data_set_id(actionRequestReadyDataHandle, cInt_t);
                CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(actionRequestReadyDataHandle);
            }
        }

        /// <summary>
        /// The native result arrives as an Int32 and is mapped to ActionRequestResultType by the
        /// converter. Set maps it back the same way before calling native code.
        /// </summary>
        private ActionRequestResultType Result_Impl
        {
            get
            {
                CAction_Request_Result_Type_t cAction_Request_Result_Type_t;
                ActionRequestReadyDataHandle actionRequestReadyDataHandle = Handle;
                CWrapper.ceiadapterimainnode_action_request_ready_data_get_result(actionRequestReadyDataHandle, out cAction_Request_Result_Type_t);
                ActionRequestResultType ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_action_request_result_type_t_TO_ActionRequestResultType(cAction_Request_Result_Type_t);
                CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(actionRequestReadyDataHandle);

                return ret;
            }

            set
            {
                ActionRequestReadyDataHandle actionRequestReadyDataHandle = Handle;
                CAction_Request_Result_Type_t cAction_Request_Result_Type_t = CeiadapterimainnodeConverter.Convert_ActionRequestResultType_TO_ceiadapterimainnode_action_request_result_type_t(value);
                CWrapper.ceiadapterimainnode_action_request_ready_data_set_result(actionRequestReadyDataHandle, cAction_Request_Result_Type_t);
                CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(actionRequestReadyDataHandle);
            }
        }

        /// <summary>
        /// The list handle from get is released after conversion to KeyValuePairs. On set, the
        /// converted list handle is released after the native set call.
        /// </summary>
        private KeyValuePairs Data_Impl
        {
            get
            {
                CKey_Value_Pairs_h cKey_Value_Pairs_h;
                ActionRequestReadyDataHandle actionRequestReadyDataHandle = Handle;
                CWrapper.ceiadapterimainnode_action_request_ready_data_get_data(actionRequestReadyDataHandle, out cKey_Value_Pairs_h);
                KeyValuePairs ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_key_value_pairs_h_TO_KeyValuePairs(cKey_Value_Pairs_h);
                CWrapper.ceiadapterimainnode_key_value_pairs__remove_ref(cKey_Value_Pairs_h);
                CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(actionRequestReadyDataHandle);

                return ret;
            }

            set
            {
                ActionRequestReadyDataHandle actionRequestReadyDataHandle = Handle;
                CKey_Value_Pairs_h cKey_Value_Pairs_h = CeiadapterimainnodeConverter.Convert_KeyValuePairs_TO_ceiadapterimainnode_key_value_pairs_h(value);
                CWrapper.ceiadapterimainnode_action_request_ready_data_set_data(actionRequestReadyDataHandle, cKey_Value_Pairs_h);
                CWrapper.ceiadapterimainnode_key_value_pairs__remove_ref(cKey_Value_Pairs_h);
                CWrapper.ceiadapterimainnode_action_request_ready_data__remove_ref(actionRequestReadyDataHandle);
            }
        }

        /// <summary>
        /// Plain forwarders to the _Impl accessors, with no caching, so each read is a fresh native
        /// call.
        /// </summary>
        public int Id
        {
            get
            {
                return this.Id_Impl;
            }
            set
            {
                this.Id_Impl = value;
            }
        }

        public ActionRequestResultType Result
        {
            get
            {
                return this.Result_Impl;
            }
            set
            {
                this.Result_Impl = value;
            }
        }

        public KeyValuePairs Data
        {
            get
            {
                return this.Data_Impl;
            }
            set
            {
                this.Data_Impl = value;
            }
        }
    }
}
