namespace Ixvera.IFace.Ceiadapterimainnode {
    using System;
    using System.Text;

    /// <summary>
    /// Structure used to contain Error Location information.
    /// </summary>
    public class ErrorLocation : IDisposable {
        /// <summary>
        /// Set once Dispose has released the native reference, so a second Dispose or the finalizer
        /// does nothing.
        /// </summary>
        private bool mDisposed;
        private IntPtr mHandle;

        public int Id {
            get {
                return Id_Impl;
            }
            set {
                Id_Impl = value;
            }
        }

        /// <summary>
        /// Creates a fresh native object that this wrapper owns until Dispose.
        /// </summary>
        public ErrorLocation() {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_error_location__construct();
        }

        /// <summary>
        /// Makes an independent native copy; other must not be null.
        /// </summary>
        public ErrorLocation(ErrorLocation other) {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_error_location__copy(other.mHandle);
        }

        /// <summary>
        /// The lock and flag make sure the owned reference is released exactly once.
        /// </summary>
        public void Dispose() {
            lock (this) {
                if (mDisposed == false) {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_error_location__remove_ref(mHandle);
                }
            }
        }

        /// <summary>
        /// Determines whether the specified <see cref="ErrorLocation"/> is equal to the current <see cref="ErrorLocation"/>.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ErrorLocation"/></param>
        public override bool Equals(object obj) {
            return (obj is ErrorLocation && this == (ErrorLocation)obj);
        }

        /// <summary>
        /// Serves as a hash function for a <see cref="ErrorLocation"/> object, suitable for use in a hash table.
        /// </summary>
        /// <returns>A hash code for the current <see cref="ErrorLocation"/>.</returns>
        public override int GetHashCode() {
            // With only one field, the hash is simply Id's hash, so equal Ids give equal hashes.
            return 0 ^ Id_Impl.GetHashCode();
        }

        /// <summary>
        /// Exits early for the same reference or a null side; otherwise compares natively and
        /// releases the references taken through Handle.
        /// </summary>
        public static bool operator ==(ErrorLocation lhs, ErrorLocation rhs) {
            if (ReferenceEquals(lhs, rhs) == true) {
                return true;
            }
            if (ReferenceEquals(lhs, null) || ReferenceEquals(rhs, null)) {
                return false;
            }

            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            bool result = (CWrapper.ceiadapterimainnode_error_location__equals(lhsHandle, rhsHandle) != 0);
            CWrapper.ceiadapterimainnode_error_location__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_error_location__remove_ref(rhsHandle);
            return result;
        }

        public static bool operator !=(ErrorLocation lhs, ErrorLocation rhs) {
            return !(lhs == rhs);
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="ErrorLocation"/>.
        /// </summary>
        /// <returns>A string that represents the current <see cref="ErrorLocation"/>.</returns>
        public override string ToString() {
            StringBuilder sb = new StringBuilder();
            sb.Append("ErrorLocation");
            sb.Append("; id=");
            sb.Append(Id.ToString());
            return sb.ToString();
        }

        /// <summary>
        /// Each read adds a native reference that the caller must balance with remove_ref.
        /// </summary>
        internal IntPtr Handle {
            get {
                CWrapper.ceiadapterimainnode_error_location__add_ref(mHandle);
                return mHandle;
            }
        }

        /// <summary>
        /// Copies the given handle; the caller keeps its own reference.
        /// </summary>
        internal ErrorLocation(IntPtr handle) {
            mDisposed = false;
            mHandle = CWrapper.ceiadapterimainnode_error_location__copy(handle);
        }

        ~ErrorLocation() {
            Dispose();
        }

        private int Id_Impl {
            get {
                Int32 fieldValue;
                IntPtr handle = Handle;
                CWrapper.ceiadapterimainnode_error_location_get_id(handle, out fieldValue);
                var value = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(fieldValue);
                CWrapper.ceiadapterimainnode_error_location__remove_ref(handle);
                return value;
            }

            set {
                IntPtr handle = Handle;
                var convertedValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_error_location_set_id(handle, convertedValue);
                CWrapper.ceiadapterimainnode_error_location__remove_ref(handle);
            }
        }
    }
}
