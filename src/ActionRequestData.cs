/*
 * Wraps a native action-request record (an id, a name and a key/value data set) in a managed
 * object that owns one reference to the native handle. Each field access borrows an extra
 * reference through Handle, makes one native get or set call, converts the value between native
 * and managed form, and releases the borrowed reference before it returns. Equality and hashing
 * use the same native calls. Dispose or the finalizer gives up the owned reference exactly once.
 */
using System;
using System.Text;

using CKey_Value_Pairs_h = System.IntPtr;
using CString_h = System.IntPtr;
using CInt_t = System.Int32;
using ActionRequestDataHandle = System.IntPtr;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Holds no managed copy of id, name or data. Its only state is the handle and the disposed
    /// flag, so every value is read from native memory when asked for.
    /// </summary>
    public class ActionRequestData : IDisposable
    {
        /// <summary>
        /// Set once, under the lock in Dispose, so the owned reference is never released twice.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The reference this object owns. It is taken from construct or copy and released only by
        /// Dispose; Handle hands out extra references on top of it.
        /// </summary>
        private IntPtr mHandle;

        public ActionRequestData()
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_action_request_data__construct();
        }

        /// <summary>
        /// Reads other.mHandle directly instead of going through Handle, so no borrowed reference
        /// is taken and none needs releasing. A null other throws NullReferenceException.
        /// </summary>
        public ActionRequestData(ActionRequestData other)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_action_request_data__copy(other.mHandle);
        }

        /// <summary>
        /// The lock and the flag together mean any number of calls release the owned reference
        /// once. This includes the later call from the finalizer, which still runs after an
        /// explicit Dispose.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_action_request_data__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// A null or an object of another type gives false. Otherwise the result comes from
        /// operator==, which compares natively.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is ActionRequestData && this == (ActionRequestData)obj;
        }

        /// <summary>
        /// XORs the three field hashes, starting from zero, and each read costs a native call. For
        /// example, Id 5 contributes 5, because an int hashes to itself.
        /// </summary>
        public override int GetHashCode()
        {
            int hasher = 0;
            hasher = hasher ^ Id_Impl.GetHashCode() ^ Name_Impl.GetHashCode() ^ Data_Impl.GetHashCode();
            return hasher;
        }

        /// <summary>
        /// Two nulls, or the same instance twice, return true without touching native code. Exactly
        /// one null returns false.
        /// </summary>
        public static bool operator==(ActionRequestData lhs, ActionRequestData rhs)
        {
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // Each Handle read adds a reference, so both are released below after the native
            // equals call has returned its nonzero-means-equal result.
            ActionRequestDataHandle lhandle = lhs.Handle;
            ActionRequestDataHandle rhandle = rhs.Handle;
            bool res = CWrapper.ceiadapterimainnode_action_request_data__equals(lhandle, rhandle) != 0;

            CWrapper.ceiadapterimainnode_action_request_data__remove_ref(lhandle);
            CWrapper.ceiadapterimainnode_action_request_data__remove_ref(rhandle);

            return res;
        }

        public static bool operator!=(ActionRequestData lhs, ActionRequestData rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Builds text such as "ActionRequestData; id=5; name=...; data=...". It reads each field
        /// through its public property, which costs three native round trips.
        /// </summary>
        public override String ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("ActionRequestData");
            stringBuilder.Append("; id=");
            stringBuilder.Append(Id.ToString());
            stringBuilder.Append("; name=");
            stringBuilder.Append(Name.ToString());
            stringBuilder.Append("; data=");
            stringBuilder.Append(Data.ToString());
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Every access adds a native reference that the caller must release with remove_ref, as
        /// each accessor below does after its single native call.
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                CWrapper.ceiadapterimainnode_action_request_data__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Builds a wrapper around a handle that came from native code. The wrapper takes its own
        /// handle from the copy call and does not release the one passed in, which stays the
        /// caller's to manage.
        /// </summary>
        internal ActionRequestData(IntPtr handle)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_action_request_data__copy(handle);
        }

        /// <summary>
        /// Lets an object that was never disposed still release its owned reference when it is
        /// collected.
        /// </summary>
        ~ActionRequestData()
        {
            Dispose();
        }

        private int Id_Impl
        {
            get
            {
                CInt_t cInt_t;
                ActionRequestDataHandle actionRequestDataHandle = Handle;
                CWrapper.ceiadapterimainnode_action_request_data_get_id(actionRequestDataHandle, out cInt_t);
                int ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(cInt_t);
                CWrapper.ceiadapterimainnode_action_request_data__remove_ref(actionRequestDataHandle);

                return ret;
            }

            set
            {
                ActionRequestDataHandle actionRequestDataHandle = Handle;
                CInt_t cInt_t = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_action_request_data_set_id(actionRequestDataHandle, cInt_t);
                CWrapper.ceiadapterimainnode_action_request_data__remove_ref(actionRequestDataHandle);
            }
        }

        /// <summary>
        /// The string handle returned by get is destructed once it has been converted. On set, the
        /// temporary native string made from value is destructed right after the set call.
        /// </summary>
        private string Name_Impl
        {
            get
            {
                CString_h cString_h;
                ActionRequestDataHandle actionRequestDataHandle = Handle;
                CWrapper.ceiadapterimainnode_action_request_data_get_name(actionRequestDataHandle, out cString_h);
                string ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_action_request_data__remove_ref(actionRequestDataHandle);

                return ret;
            }

            set
            {
                ActionRequestDataHandle actionRequestDataHandle = Handle;
                CString_h cString_h = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_action_request_data_set_name(actionRequestDataHandle, cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_action_request_data__remove_ref(actionRequestDataHandle);
            }
        }

        /// <summary>
        /// The list handle returned by get is released once the converter has built the managed
        /// KeyValuePairs. On set, the converted list handle is released after the set call.
        /// </summary>
        private KeyValuePairs Data_Impl
        {
            get
            {
                CKey_Value_Pairs_h cKey_Value_Pairs_h;
                ActionRequestDataHandle actionRequestDataHandle = Handle;
                CWrapper.ceiadapterimainnode_action_request_data_get_data(actionRequestDataHandle, out cKey_Value_Pairs_h);
                KeyValuePairs ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_key_value_pairs_h_TO_KeyValuePairs(cKey_Value_Pairs_h);
                CWrapper.ceiadapterimainnode_key_value_pairs__remove_ref(cKey_Value_Pairs_h);
                CWrapper.ceiadapterimainnode_action_request_data__remove_ref(actionRequestDataHandle);

                return ret;
            }

            set
            {
                ActionRequestDataHandle actionRequestDataHandle = Handle;
                CKey_Value_Pairs_h cKey_Value_Pairs_h = CeiadapterimainnodeConverter.Convert_KeyValuePairs_TO_ceiadapterimainnode_key_value_pairs_h(value);
                CWrapper.ceiadapterimainnode_action_request_data_set_data(actionRequestDataHandle, cKey_Value_Pairs_h);
                CWrapper.ceiadapterimainnode_key_value_pairs__remove_ref(cKey_Value_Pairs_h);
                CWrapper.ceiadapterimainnode_action_request_data__remove_ref(actionRequestDataHandle);
            }
        }

        /// <summary>
        /// The public properties only forward to the _Impl accessors. Nothing is cached, so two
        /// reads of Id make two native calls.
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

        public string Name
        {
            get
            {
                return this.Name_Impl;
            }
            set
            {
                this.Name_Impl = value;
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
