/*
 * Wraps a native setting, a key string and a value string, in a managed object that owns one
 * native reference. Each field access borrows another reference through Handle for one native
 * call. Strings returned by native code are converted and then destructed. Managed strings are
 * converted to temporary native strings that are destructed once the set call returns. Equality is
 * decided natively, and Dispose or the finalizer releases the owned reference once.
 */
using System;
using System.Text;

using CString_h = System.IntPtr;
using SettingHandle = System.IntPtr;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    public class Setting : IDisposable
    {
        /// <summary>
        /// Written only inside the lock in Dispose, so the owned reference is released once.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The owned native reference. Handle adds temporary references on top of it.
        /// </summary>
        private IntPtr mHandle;

        public Setting()
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_setting__construct();
        }

        /// <summary>
        /// Takes other's stored handle without calling Handle, so nothing needs releasing. A null
        /// other throws.
        /// </summary>
        public Setting(Setting other)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_setting__copy(other.mHandle);
        }

        /// <summary>
        /// The flag turns the finalizer's later call into a no-op when Dispose has already run.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_setting__remove_ref(mHandle);
                }
            }
        }

        public override bool Equals(object obj)
        {
            return obj is Setting && this == (Setting)obj;
        }

        /// <summary>
        /// XOR is symmetric, so swapping key and value gives the same hash. Each call reads both
        /// strings from native code.
        /// </summary>
        public override int GetHashCode()
        {
            int hasher = 0;
            hasher = hasher ^ Key_Impl.GetHashCode() ^ Value_Impl.GetHashCode();
            return hasher;
        }

        /// <summary>
        /// Identical references, including two nulls, are equal without native work. A single null
        /// is unequal.
        /// </summary>
        public static bool operator==(Setting lhs, Setting rhs)
        {
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // Both borrowed references are removed after the native equals call returns.
            SettingHandle lhandle = lhs.Handle;
            SettingHandle rhandle = rhs.Handle;
            bool res = CWrapper.ceiadapterimainnode_setting__equals(lhandle, rhandle) != 0;

            CWrapper.ceiadapterimainnode_setting__remove_ref(lhandle);
            CWrapper.ceiadapterimainnode_setting__remove_ref(rhandle);

            return res;
        }

        public static bool operator!=(Setting lhs, Setting rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Produces text such as "Setting; key=k; value=v".
        /// </summary>
        public override String ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("Setting");
            stringBuilder.Append("; key=");
            stringBuilder.Append(Key.ToString());
            stringBuilder.Append("; value=");
            stringBuilder.Append(Value.ToString());
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Each access adds a reference that the caller must release with remove_ref.
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                CWrapper.ceiadapterimainnode_setting__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Builds its own handle through copy and does not release the argument.
        /// </summary>
        internal Setting(IntPtr handle)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_setting__copy(handle);
        }

        ~Setting()
        {
            Dispose();
        }

        /// <summary>
        /// The native string from get is destructed after conversion. On set, the temporary native
        /// string is destructed after the set call.
        /// </summary>
        private string Key_Impl
        {
            get
            {
                CString_h cString_h;
                SettingHandle settingHandle = Handle;
                CWrapper.ceiadapterimainnode_setting_get_key(settingHandle, out cString_h);
                string ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_setting__remove_ref(settingHandle);

                return ret;
            }

            set
            {
                SettingHandle settingHandle = Handle;
                CString_h cString_h = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_setting_set_key(settingHandle, cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_setting__remove_ref(settingHandle);
            }
        }

        private string Value_Impl
        {
            get
            {
                CString_h cString_h;
                SettingHandle settingHandle = Handle;
                CWrapper.ceiadapterimainnode_setting_get_value(settingHandle, out cString_h);
                string ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_setting__remove_ref(settingHandle);

                return ret;
            }

            set
            {
                SettingHandle settingHandle = Handle;
                CString_h cString_h = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_setting_set_value(settingHandle, cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_setting__remove_ref(settingHandle);
            }
        }

        /// <summary>
        /// Forwards to the _Impl accessors. Nothing is cached, so each read goes back to native
        /// code.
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
