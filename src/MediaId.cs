/*
 * Wraps a native media identifier holding one int id in a managed object that owns one reference
 * to the native record. Reading or writing Id borrows a reference through Handle for one native
 * call and releases it afterwards. Equality comes from native code, and Dispose or the finalizer
 * releases the owned reference once.
 */
using System;
using System.Text;

using CInt_t = System.Int32;
using MediaIdHandle = System.IntPtr;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    public class MediaId : IDisposable
    {
        /// <summary>
        /// Ensures Dispose releases mHandle only once and is set under the lock.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The owned native reference. Handle adds temporary references on top of it.
        /// </summary>
        private IntPtr mHandle;

        public MediaId()
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_media_id__construct();
        }

        /// <summary>
        /// Uses other's stored handle directly, with no borrowed reference to release. A null other
        /// throws.
        /// </summary>
        public MediaId(MediaId other)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_media_id__copy(other.mHandle);
        }

        /// <summary>
        /// A second call, such as the finalizer's after an explicit Dispose, finds the flag set and
        /// does nothing.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_media_id__remove_ref(mHandle);
                }
            }
        }

        public override bool Equals(object obj)
        {
            return obj is MediaId && this == (MediaId)obj;
        }

        /// <summary>
        /// An int hashes to itself and the XOR starts at zero, so a MediaId with Id 42 hashes to
        /// 42.
        /// </summary>
        public override int GetHashCode()
        {
            int hasher = 0;
            hasher = hasher ^ Id_Impl.GetHashCode();
            return hasher;
        }

        /// <summary>
        /// Same reference or two nulls give true, and a single null gives false, all without native
        /// calls.
        /// </summary>
        public static bool operator==(MediaId lhs, MediaId rhs)
        {
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // Both borrowed references are released after the native comparison.
            MediaIdHandle lhandle = lhs.Handle;
            MediaIdHandle rhandle = rhs.Handle;
            bool res = CWrapper.ceiadapterimainnode_media_id__equals(lhandle, rhandle) != 0;

            CWrapper.ceiadapterimainnode_media_id__remove_ref(lhandle);
            CWrapper.ceiadapterimainnode_media_id__remove_ref(rhandle);

            return res;
        }

        public static bool operator!=(MediaId lhs, MediaId rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Produces text such as "MediaId; id=42".
        /// </summary>
        public override String ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("MediaId");
            stringBuilder.Append("; id=");
            stringBuilder.Append(Id.ToString());
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Each access adds a reference that the caller must remove.
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                CWrapper.ceiadapterimainnode_media_id__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Takes its own handle via copy and leaves the argument unreleased.
        /// </summary>
        internal MediaId(IntPtr handle)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_media_id__copy(handle);
        }

        ~MediaId()
        {
            Dispose();
        }

        /// <summary>
        /// The int passes through the converter in both directions, and the borrowed handle is
        /// released on both the get and set paths.
        /// </summary>
        private int Id_Impl
        {
            get
            {
                CInt_t cInt_t;
                MediaIdHandle mediaIdHandle = Handle;
                CWrapper.ceiadapterimainnode_media_id_get_id(mediaIdHandle, out cInt_t);
                int ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(cInt_t);
                CWrapper.ceiadapterimainnode_media_id__remove_ref(mediaIdHandle);

                return ret;
            }

            set
            {
                MediaIdHandle mediaIdHandle = Handle;
                CInt_t cInt_t = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_media_id_set_id(mediaIdHandle, cInt_t);
                CWrapper.ceiadapterimainnode_media_id__remove_ref(mediaIdHandle);
            }
        }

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
    }
}
