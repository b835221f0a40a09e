/*
 * Wraps a native record that holds a single list of error locations. The wrapper owns one native
 * reference. Each access to Locations borrows another through Handle, converts the list between
 * native and managed form, and releases both the borrowed record reference and the list handle
 * before returning. Equality asks native code to compare, and Dispose or the finalizer releases
 * the owned reference once.
 */
using System;
using System.Text;

using CError_Location_List_h = System.IntPtr;
using ErrorLocationInfoDataHandle = System.IntPtr;

namespace Ixvera.IFace.Ceiadapterimainnode
{
    public class ErrorLocationInfoData : IDisposable
    {
        /// <summary>
        /// Guards the single release of mHandle and is only changed under the lock in Dispose.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The owned native reference, released by Dispose. Handle adds temporary references on top
        /// of it.
        /// </summary>
        private IntPtr mHandle;

        public ErrorLocationInfoData()
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_error_location_info_data__construct();
        }

        /// <summary>
        /// Takes other's stored handle directly, so no borrowed reference is involved. A null other
        /// throws NullReferenceException.
        /// </summary>
        public ErrorLocationInfoData(ErrorLocationInfoData other)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_error_location_info_data__copy(other.mHandle);
        }

        /// <summary>
        /// Repeated calls, including the finalizer's, release the owned reference only once because
        /// of the flag.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_error_location_info_data__remove_ref(mHandle);
                }
            }
        }

        public override bool Equals(object obj)
        {
            return obj is ErrorLocationInfoData && this == (ErrorLocationInfoData)obj;
        }

        /// <summary>
        /// With a single field the XOR against zero leaves the list's own hash unchanged, so the
        /// result equals Locations.GetHashCode().
        /// </summary>
        public override int GetHashCode()
        {
            int hasher = 0;
            hasher = hasher ^ Locations_Impl.GetHashCode();
            return hasher;
        }

        /// <summary>
        /// Identical references, including two nulls, are equal without native work. One null alone
        /// is unequal.
        /// </summary>
        public static bool operator==(ErrorLocationInfoData lhs, ErrorLocationInfoData rhs)
        {
            if ((object)lhs == (object)rhs)
            {
                return true;
            }

            if ((object)lhs == null || (object)rhs == null)
            {
                return false;
            }

            // The two Handle reads each add a reference, and both are removed after the equals
            // call.
            ErrorLocationInfoDataHandle lhandle = lhs.Handle;
            ErrorLocationInfoDataHandle rhandle = rhs.Handle;
            bool res = CWrapper.ceiadapterimainnode_error_location_info_data__equals(lhandle, rhandle) != 0;

            CWrapper.ceiadapterimainnode_error_location_info_data__remove_ref(lhandle);
            CWrapper.ceiadapterimainnode_error_location_info_data__remove_ref(rhandle);

            return res;
        }

        public static bool operator!=(ErrorLocationInfoData lhs, ErrorLocationInfoData rhs)
        {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Gives "ErrorLocationInfoData; locations=" followed by the list's own text.
        /// </summary>
        public override String ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("ErrorLocationInfoData");
            stringBuilder.Append("; locations=");
            stringBuilder.Append(Locations.ToString());
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Each access adds a reference that must be matched by remove_ref.
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                CWrapper.ceiadapterimainnode_error_location_info_data__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Takes its own handle via the copy call and leaves the passed handle unreleased for its
        /// owner.
        /// </summary>
        internal ErrorLocationInfoData(IntPtr handle)
        {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_error_location_info_data__copy(handle);
        }

        ~ErrorLocationInfoData()
        {
            Dispose();
        }

        /// <summary>
        /// The list handle returned by get is released once it has been converted. On set, the
        /// converted list handle is released after the set call.
        /// </summary>
        private ErrorLocationList Locations_Impl
        {
            get
            {
                CError_Location_List_h cError_Location_List_h;
                ErrorLocationInfoDataHandle errorLocationInfoDataHandle = Handle;
                CWrapper.ceiadapterimainnode_error_location_info_data_get_locations(errorLocationInfoDataHandle, out cError_Location_List_h);
                ErrorLocationList ret = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_error_location_list_h_TO_ErrorLocationList(cError_Location_List_h);
                CWrapper.ceiadapterimainnode_error_location_list__remove_ref(cError_Location_List_h);
                CWrapper.ceiadapterimainnode_error_location_info_data__remove_ref(errorLocationInfoDataHandle);

                return ret;
            }

            set
            {
                ErrorLocationInfoDataHandle errorLocationInfoDataHandle = Handle;
                CError_Location_List_h cError_Location_List_h = CeiadapterimainnodeConverter.Convert_ErrorLocationList_TO_ceiadapterimainnode_error_location_list_h(value);
                CWrapper.ceiadapterimainnode_error_location_info_data_set_locations(errorLocationInfoDataHandle, cError_Location_List_h);
                CWrapper.ceiadapterimainnode_error_location_list__remove_ref(cError_Location_List_h);
                CWrapper.ceiadapterimainnode_error_location_info_data__remove_ref(errorLocationInfoDataHandle);
            }
        }

        public ErrorLocationList Locations
        {
            get
            {
                return this.Locations_Impl;
            }
            set
            {
                this.Locations_Impl = value;
            }
        }
    }
}
