/*
 * Wraps a reference-counted native 64-bit integer record and exposes its upper and lower parts as
 * ints. The wrapper holds one native reference from construction until Dispose or finalization.
 * Every property read or write goes straight to the native object through the Handle getter, which
 * adds a temporary reference that the caller releases afterwards. Equality is decided by the
 * native equals function, and the hash and text form are built from the two parts.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    using System;
    using System.Text;

    /**
     * A 64-bit integer held as an upper and a lower 32-bit part.
     */
    public class Integer64 : IDisposable
    {
        /// <summary>
        /// Set once the native reference is released, so a second Dispose, such as the finalizer's
        /// after an explicit Dispose, does nothing.
        /// </summary>
        private bool mDisposed;
        /// <summary>
        /// The native object this wrapper holds one reference to.
        /// </summary>
        private IntPtr mHandle;

        /**
         * Constructor.
         */
        public Integer64()
        {
            this.mDisposed = false;
            this.mHandle = CWrapper.ceiadapterimainnode_integer64__construct();
        }

        /**
         * Copy Constructor.
         */
        public Integer64(Integer64 other)
        {
            this.mDisposed = false;
            // Reads other.mHandle directly instead of through Handle, so the copy call takes no
            // extra reference on other.
            this.mHandle = CWrapper.ceiadapterimainnode_integer64__copy(other.mHandle);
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
                    CWrapper.ceiadapterimainnode_integer64__remove_ref(this.mHandle);
                }
            }
        }

        /**
         * Equals.
         */
        public override bool Equals(object obj)
        {
            return (obj is Integer64 && (this == (Integer64)obj));
        }

        /**
         * GetHashCode.
         */
        public override int GetHashCode()
        {
            // XOR of the two parts. Int32.GetHashCode returns the value itself, so upper 1 and
            // lower 3 give 0 ^ 1 ^ 3 = 2. Each part costs a native round trip.
            return 0 ^
                 Upper_Impl.GetHashCode () ^
                 Lower_Impl.GetHashCode ();
        }

        /**
         * == Operator comparing pointers .
         */
        public static bool operator ==(Integer64 lhs, Integer64 rhs)
        {
            // The same instance, or two nulls, counts as equal without touching native code; a
            // single null counts as unequal.
            if (object.ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            if (object.ReferenceEquals(lhs, null) || object.ReferenceEquals(rhs, null))
            {
                return false;
            }

            // Each Handle read adds a reference, which is released right after the native
            // comparison.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            bool result = CWrapper.ceiadapterimainnode_integer64__equals(lhsHandle, rhsHandle) != 0;
            CWrapper.ceiadapterimainnode_integer64__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_integer64__remove_ref(rhsHandle);
            return result;
        }

        /**
         * ! Operator comparing pointers.
         */
        public static bool operator !=(Integer64 lhs, Integer64 rhs)
        {
            return !(lhs == rhs);
        }

        /**
         * ToString.
         */
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Integer64");
            builder.Append("; upper=");
            // For upper 1 and lower 3 the output is Integer64; upper=1; lower=3.
            builder.Append(Upper.ToString());
            builder.Append("; lower=");
            builder.Append(Lower.ToString());
            return builder.ToString();
        }

        /// <summary>
        /// Every read adds one native reference, so whoever reads it must call remove_ref when
        /// done, as the members below do.
        /// </summary>
        internal IntPtr Handle
        {
            get
            {
                CWrapper.ceiadapterimainnode_integer64__add_ref(this.mHandle);
                return this.mHandle;
            }
        }

        internal Integer64(IntPtr handle)
        {
            this.mDisposed = false;
            // Copies from a handle the caller still owns; the caller's reference is neither taken
            // over nor released.
            this.mHandle = CWrapper.ceiadapterimainnode_integer64__copy(handle);
        }

        /// <summary>
        /// Releases the native reference if Dispose was never called.
        /// </summary>
        ~Integer64()
        {
            Dispose();
        }


        /// <summary>
        /// The native value is fetched through an out parameter and converted. The temporary
        /// reference is dropped before returning on every read.
        /// </summary>
        private int Upper_Impl
        {
            get
            {
                int cVal;
                IntPtr cachedHandle = Handle;
                CWrapper.ceiadapterimainnode_integer64_get_upper(cachedHandle, out cVal);
                int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int (cVal);
                CWrapper.ceiadapterimainnode_integer64__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                System.Int32 cVal = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_integer64_set_upper(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_integer64__remove_ref(cachedHandle);
            }
        }

        private int Lower_Impl
        {
            get
            {
                int cVal;
                IntPtr cachedHandle = Handle;
                CWrapper.ceiadapterimainnode_integer64_get_lower(cachedHandle, out cVal);
                int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int (cVal);
                CWrapper.ceiadapterimainnode_integer64__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                System.Int32 cVal = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_integer64_set_lower(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_integer64__remove_ref(cachedHandle);
            }
        }


        /**
         * public accessors.
         */

        /**
         * Upper.
         */
        public int Upper
        {
            get { return Upper_Impl; }
            set { Upper_Impl = value; }
        }

        /**
         * Lower.
         */
        public int Lower
        {
            get { return Lower_Impl; }
            set { Lower_Impl = value; }
        }

    }
}
