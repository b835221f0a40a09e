/*
 * Wraps a reference-counted native record that holds one string, exposed as Data. Each read or
 * write of Data converts between a managed string and a native string handle, which the accessor
 * destructs afterwards. The record itself is reached through a temporary reference from Handle.
 * The wrapper owns one native reference, released by Dispose or the finalizer.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    using System;
    using System.Text;

    /**
     * A UI string representation.
     */
    public class Uistring : IDisposable
    {
        /// <summary>
        /// Ensures the native reference is released only once.
        /// </summary>
        private bool mDisposed;
        private IntPtr mHandle;

        /**
         * Constructor.
         */
        public Uistring()
        {
            this.mDisposed = false;
            this.mHandle = CWrapper.ceiadapterimainnode_uistring__construct();
        }

        /**
         * Copy Constructor.
         */
        public Uistring(Uistring other)
        {
            this.mDisposed = false;
            // The copy call adds no reference to other, and the new handle is released by this
            // wrapper's Dispose.
            this.mHandle = CWrapper.ceiadapterimainnode_uistring__copy(other.mHandle);
        }

        /**
         * Dispose.
         */
        public void Dispose()
        {
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_uistring__remove_ref(this.mHandle);
                }
            }
        }

        /**
         * Equals.
         */
        public override bool Equals(object obj)
        {
            return (obj is Uistring && (this == (Uistring)obj));
        }

        /**
         * GetHashCode.
         */
        public override int GetHashCode()
        {
            // The hash is the managed string's hash, read fresh from native code on each call.
            return 0 ^
                 Data_Impl.GetHashCode ();
        }

        /**
         * == Operator comparing pointers .
         */
        public static bool operator ==(Uistring lhs, Uistring rhs)
        {
            // Identity and null are settled before any native call; a lone null compares unequal.
            if (object.ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            if (object.ReferenceEquals(lhs, null) || object.ReferenceEquals(rhs, null))
            {
                return false;
            }

            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            bool result = CWrapper.ceiadapterimainnode_uistring__equals(lhsHandle, rhsHandle) != 0;
            CWrapper.ceiadapterimainnode_uistring__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_uistring__remove_ref(rhsHandle);
            return result;
        }

        /**
         * ! Operator comparing pointers.
         */
        public static bool operator !=(Uistring lhs, Uistring rhs)
        {
            return !(lhs == rhs);
        }

        /**
         * ToString.
         */
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Uistring");
            builder.Append("; data=");
             // For example, data "OK" prints as Uistring; data=OK.
             builder.Append(Data.ToString());
            return builder.ToString();
        }

        internal IntPtr Handle
        {
            get
            {
                // Each read adds one reference, which the caller releases with
                // uistring__remove_ref.
                CWrapper.ceiadapterimainnode_uistring__add_ref(this.mHandle);
                return this.mHandle;
            }
        }

        internal Uistring(IntPtr handle)
        {
            this.mDisposed = false;
            // Copies the handle, so the caller's reference is left for the caller to release.
            this.mHandle = CWrapper.ceiadapterimainnode_uistring__copy(handle);
        }

        ~Uistring()
        {
            // Releases the native reference for wrappers that were never disposed; it has no
            // effect after Dispose.
            Dispose();
        }


        private string Data_Impl
        {
            get
            {
                IntPtr cVal;
                IntPtr cachedHandle = Handle;
                // cVal is a native string handle owned by this accessor. It is destructed once
                // converted, so the managed string must not refer to it.
                CWrapper.ceiadapterimainnode_uistring_get_data(cachedHandle, out cVal);
                string result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string (cVal);
                CWrapper.ceiadapterimainnode_string__destruct(cVal);
                CWrapper.ceiadapterimainnode_uistring__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                // The temporary native string lives only until set_data returns and is then
                // destructed.
                System.IntPtr cVal = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h (value);
                CWrapper.ceiadapterimainnode_uistring_set_data(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_string__destruct(cVal);
                CWrapper.ceiadapterimainnode_uistring__remove_ref(cachedHandle);
            }
        }


        /**
         * public accessors.
         */

        /**
         * Data.
         */
        public string Data
        {
            get { return Data_Impl; }
            set { Data_Impl = value; }
        }

    }
}
