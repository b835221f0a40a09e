/*
 * Wraps a native tray identifier, held as a single string id, in a managed object that owns one
 * native reference. Reading or writing Id borrows a reference through Handle for one native call.
 * The string is converted through a temporary native string that is destroyed afterwards. Equality
 * is decided natively, and Dispose or the finalizer releases the owned reference once.
 */
using System;
using System.Text;

using CString_h = System.IntPtr;
using TrayIdHandle = System.IntPtr;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    public class TrayId : IDisposable
    {
        /// <summary>
        /// Set under the lock so the owned reference is released at most once.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The owned native reference. Handle adds short-lived references on top of it.
        /// </summary>
        private IntPtr mHandle;

        public TrayId()
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_tray_id__construct();
        }

        /// <summary>
        /// Uses other.mHandle directly, with no borrowed reference. A null other throws.
        /// </summary>
        public TrayId(TrayId other)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_tray_id__copy(other.mHandle);
        }

        /// <summary>
        /// The finalizer's call does nothing if Dispose has already run.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_tray_id__remove_ref(mHandle);
                }
            }
        }

        public override bool Equals(object obj)
        {
            return obj is TrayId && this == (TrayId)obj;
        }

        /// <summary>
        /// XOR against zero leaves the id string's own hash unchanged, so the result equals
        /// Id.GetHashCode().
        /// </summary>
        public override int GetHashCode()
        {
            int hasher = 0;
            hasher = hasher ^ Id_Impl.GetHashCode();
            return hasher;
        }

        /// <summary>
        /// Same reference or two nulls give true, and one null gives false, without native calls.
        /// </summary>
        public static bool operator==(TrayId lhs, TrayId rhs)
        {
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // Both Handle reads add references, which are removed after the comparison.
            TrayIdHandle lhandle = lhs.Handle;
            TrayIdHandle rhandle = rhs.Handle;
            bool res = CWrapper.ceiadapterimainnode_tray_id__equals(lhandle, rhandle) != 0;

            CWrapper.ceiadapterimainnode_tray_id__remove_ref(lhandle);
            CWrapper.ceiadapterimainnode_tray_id__remove_ref(rhandle);

            return res;
        }

        public static bool operator!=(TrayId lhs, TrayId rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Produces text such as "TrayId; id=...".
        /// </summary>
        public override String ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("TrayId");
            stringBuilder.Append("; id=");
            stringBuilder.Append(Id.ToString());
            return stringBuilder.ToString();
        }

        internal IntPtr Handle
        {
            get
            {
                CWrapper.ceiadapterimainnode_tray_id__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Takes its own handle via copy and leaves the argument for its owner.
        /// </summary>
        internal TrayId(IntPtr handle)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_tray_id__copy(handle);
        }

        ~TrayId()
        {
            Dispose();
        }

        /// <summary>
        /// The native string from get is destructed after conversion. On set, the temporary native
        /// string is destructed after the set call.
        /// </summary>
        private string Id_Impl
        {
            get
            {
                CString_h cString_h;
                TrayIdHandle trayIdHandle = Handle;
                CWrapper.ceiadapterimainnode_tray_id_get_id(trayIdHandle, out cString_h);
                string ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_tray_id__remove_ref(trayIdHandle);

                return ret;
            }

            set
            {
                TrayIdHandle trayIdHandle = Handle;
                CString_h cString_h = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
                CWrapper.ceiadapterimainnode_tray_id_set_id(trayIdHandle, cString_h);
                CWrapper.ceiadapterimainnode_string__destruct(cString_h);
                CWrapper.ceiadapterimainnode_tray_id__remove_ref(trayIdHandle);
            }
        }

        public string Id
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
    }

}
