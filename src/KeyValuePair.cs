/*
 * Wraps a native key/value pair of two strings in a managed object that owns one reference to the
 * native record. Reading Key or Value borrows another reference through Handle, fetches a native
 * string, converts it, and destroys the native string and the borrowed reference before returning.
 * Writing works the other way round: the managed string is converted to a temporary native string,
 * passed to the set call, then destroyed. Equality is decided by native code, and Dispose or the
 * finalizer releases the owned reference once.
 */
using System;
using System.Collections.Generic;
using System.Text;

using CString_h = System.IntPtr;
using KeyValuePairHandle = System.IntPtr;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    /// <summary>
    /// Non-generic, so it does not clash with
    /// System.Collections.Generic.KeyValuePair&lt;TKey,TValue&gt; imported above, which has a
    /// different arity.
    /// </summary>
    public class KeyValuePair : IDisposable
    {
        /// <summary>
        /// Flips to true exactly once, under the lock in Dispose.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The owned native reference. It is released by Dispose, while Handle lends out extra
        /// references on top of it.
        /// </summary>
        private IntPtr mHandle;

        public KeyValuePair()
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_key_value_pair__construct();
        }

        /// <summary>
        /// Copies from other.mHandle without going through Handle, so nothing needs releasing
        /// afterwards. A null other throws.
        /// </summary>
        public KeyValuePair(KeyValuePair other)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_key_value_pair__copy(other.mHandle);
        }

        /// <summary>
        /// The flag makes the finalizer's later call a no-op if Dispose has already run.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(mHandle);
                }
            }
        }

        public override bool Equals(object obj)
        {
            return obj is KeyValuePair && this == (KeyValuePair)obj;
        }

        /// <summary>
        /// XOR is order-insensitive, so a pair with key "a" and value "b" hashes the same as one
        /// with key "b" and value "a". Both strings are read from native code on every call.
        /// </summary>
        public override int GetHashCode()
        {
            int hasher = 0;
            hasher = hasher ^ Key_Impl.GetHashCode() ^ Value_Impl.GetHashCode();
            return hasher;
        }

        /// <summary>
        /// The same instance, or two nulls, give true before any native call. One null gives false.
        /// </summary>
        public static bool operator==(KeyValuePair lhs, KeyValuePair rhs)
        {
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // Each Handle read adds a reference, and both are removed once the native equals call
            // has answered.
            KeyValuePairHandle lhandle = lhs.Handle;
            KeyValuePairHandle rhandle = rhs.Handle;
            bool res = CWrapper.ceiadapterimainnode_key_value_pair__equals(lhandle, rhandle) != 0;

            CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(lhandle);
            CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(rhandle);

            return res;
        }

        public static bool operator!=(KeyValuePair lhs, KeyValuePair rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Produces text such as "KeyValuePair; key=k; value=v".
        /// </summary>
        public override String ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("KeyValuePair");
            stringBuilder.Append("; key=");
            stringBuilder.Append(Key.ToString());
            stringBuilder.Append("; value=");
            stringBuilder.Append(Value.ToString());
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Each access adds a reference, which the caller releases with remove_ref after its native
        /// call.
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                CWrapper.ceiadapterimainnode_key_value_pair__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Builds from a native handle through the copy call and leaves the argument for its owner
        /// to release.
        /// </summary>
        internal KeyValuePair(IntPtr handle)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_key_value_pair__copy(handle);
        }

        ~KeyValuePair()
        {
            Dispose();
        }

        /// <summary>
        /// The native string from get is destructed after conversion. On set, the temporary native
        /// string lives only until the set call returns.
        /// </summary>
        private string Key_Impl
        {
            get
            {
                CString_h cString_h;
                KeyValuePairHandle keyValuePairHandle = Handle;
                CWrapper.ceiadapterimainnode_key_value_pair_get_key(keyValuePairHandle, out cString_h);
                string ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(keyValuePairHandle);

                return ret;
            }

            set
            {
                KeyValuePairHandle keyValuePairHandle = Handle;
                CString_h cString_h = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_key_value_pair_set_key(keyValuePairHandle, cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(keyValuePairHandle);
            }
        }

        private string Value_Impl
        {
            get
            {
                CString_h cString_h;
                KeyValuePairHandle keyValuePairHandle = Handle;
                CWrapper.ceiadapterimainnode_key_value_pair_get_value(keyValuePairHandle, out cString_h);
                string ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(keyValuePairHandle);

                return ret;
            }

            set
            {
                KeyValuePairHandle keyValuePairHandle = Handle;
                CString_h cString_h = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_key_value_pair_set_value(keyValuePairHandle, cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_key_value_pair__remove_ref(keyValuePairHandle);
            }
        }

        /// <summary>
        /// Forwards to the _Impl accessors. There is no caching, so every read goes to native code.
        /// </summary>
        public string Key
        {
            get
            {
                return this.Key_Impl;
            }
            set
            {
                this.Key_Impl = value;
            }
        }

        public string Value
        {
            get
            {
                return this.Value_Impl;
            }
            set
            {
                this.Value_Impl = value;
            }
        }

    }

}
