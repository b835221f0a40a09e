/*
 * Wraps a native print-mode record holding a mode string and a list of settings in a managed
 * object that owns one native reference. Each field access borrows another reference through
 * Handle for a single native get or set call. String values travel through temporary native
 * strings that are destroyed after use, and setting lists travel through list handles that are
 * released after use. Equality comes from native code, and Dispose or the finalizer releases the
 * owned reference once.
 */
using System;
using System.Text;

using CString_h = System.IntPtr;
using CSetting_List_h = System.IntPtr;
using PrintModeHandle = System.IntPtr;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    public class PrintMode : IDisposable
    {
        /// <summary>
        /// Set once, under the lock, so mHandle is released a single time.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The owned native reference. Handle adds short-lived references on top of it.
        /// </summary>
        private IntPtr mHandle;

        public PrintMode()
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_print_mode__construct();
        }

        /// <summary>
        /// Copies from other.mHandle directly, so no borrowed reference is taken. A null other
        /// throws.
        /// </summary>
        public PrintMode(PrintMode other)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_print_mode__copy(other.mHandle);
        }

        /// <summary>
        /// The finalizer calls this too, and the flag makes every call after the first do nothing.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_print_mode__remove_ref(mHandle);
                }
            }
        }

        public override bool Equals(object obj)
        {
            return obj is PrintMode && this == (PrintMode)obj;
        }

        /// <summary>
        /// XORs the mode string's hash with the setting list's hash, starting from zero. Both
        /// values are fetched from native code on each call.
        /// </summary>
        public override int GetHashCode()
        {
            int hasher = 0;
            hasher = hasher ^ Mode_Impl.GetHashCode() ^ SettingList_Impl.GetHashCode();
            return hasher;
        }

        /// <summary>
        /// Two nulls or one instance give true, and a single null gives false, before any handle is
        /// requested.
        /// </summary>
        public static bool operator==(PrintMode lhs, PrintMode rhs)
        {
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // The references added by the two Handle reads are removed after the equals call.
            PrintModeHandle lhandle = lhs.Handle;
            PrintModeHandle rhandle = rhs.Handle;
            bool res = CWrapper.ceiadapterimainnode_print_mode__equals(lhandle, rhandle) != 0;

            CWrapper.ceiadapterimainnode_print_mode__remove_ref(lhandle);
            CWrapper.ceiadapterimainnode_print_mode__remove_ref(rhandle);

            return res;
        }

        public static bool operator!=(PrintMode lhs, PrintMode rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Produces text such as "PrintMode; mode=...; setting_list=...", with the list text coming
        /// from SettingList.ToString.
        /// </summary>
        public override String ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("PrintMode");
            stringBuilder.Append("; mode=");
            stringBuilder.Append(Mode.ToString());
            stringBuilder.Append("; setting_list=");
            stringBuilder.Append(SettingList.ToString());
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Each access adds a reference, and every caller in this class releases it after its
        /// native call.
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                CWrapper.ceiadapterimainnode_print_mode__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Makes its own handle through copy and leaves the argument for its owner.
        /// </summary>
        internal PrintMode(IntPtr handle)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_print_mode__copy(handle);
        }

        ~PrintMode()
        {
            Dispose();
        }

        /// <summary>
        /// The native string from get is destructed after conversion. On set, the temporary native
        /// string is destructed right after the set call.
        /// </summary>
        private string Mode_Impl
        {
            get
            {
                CString_h cString_h;
                PrintModeHandle printModeHandle = Handle;
                CWrapper.ceiadapterimainnode_print_mode_get_mode(printModeHandle, out cString_h);
                string ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_print_mode__remove_ref(printModeHandle);

                return ret;
            }

            set
            {
                PrintModeHandle printModeHandle = Handle;
                CString_h cString_h = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_print_mode_set_mode(printModeHandle, cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_print_mode__remove_ref(printModeHandle);
            }
        }

        /// <summary>
        /// The list handle from get is released once the converter has built the managed
        /// SettingList. On set, the converted list handle is released after the set call.
        /// </summary>
        private SettingList SettingList_Impl
        {
            get
            {
                CSetting_List_h cSetting_List_h;
                PrintModeHandle printModeHandle = Handle;
                CWrapper.ceiadapterimainnode_print_mode_get_setting_list(printModeHandle, out cSetting_List_h);
                SettingList ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_setting_list_h_TO_SettingList(cSetting_List_h);
                CWrapper.ceiadapterimainnode_setting_list__remove_ref(cSetting_List_h);
                CWrapper.ceiadapterimainnode_print_mode__remove_ref(printModeHandle);

                return ret;
            }

            set
            {
                PrintModeHandle printModeHandle = Handle;
                CSetting_List_h cSetting_List_h = CeiadapterimainnodeConverter.Convert_SettingList_TO_ceiadapterimainnode_setting_list_h(value);
                CWrapper.ceiadapterimainnode_print_mode_set_setting_list(printModeHandle, cSetting_List_h);
                CWrapper.ceiadapterimainnode_setting_list__remove_ref(cSetting_List_h);
                CWrapper.ceiadapterimainnode_print_mode__remove_ref(printModeHandle);
            }
        }

        /// <summary>
        /// Forwarders only, with no caching, so each read calls native code.
        /// </summary>
        public string Mode
        {
            get
            {
                return this.Mode_Impl;
            }
            set
            {
                this.Mode_Impl = value;
            }
        }

        public SettingList SettingList
        {
            get
            {
                return this.SettingList_Impl;
            }
            set
            {
                this.SettingList_Impl = value;
            }
        }
    }
}
