/*
 * Wraps a reference-counted native test id record that holds a single integer. Reads and writes of
 * Id go to the native object each time, through a temporary reference from Handle. The other data
 * classes use this type for their test id fields, so their hash and text depend on it.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    using System;
    using System.Text;

    /**
     * Uniquely identifies a test execution.
     */
    public class TestId : IDisposable
    {
        /// <summary>
        /// Set on the first Dispose, and guards the single release of mHandle.
        /// </summary>
        private bool mDisposed;
        private IntPtr mHandle;

        /**
         * Constructor.
         */
        public TestId()
        {
            this.mDisposed = false;
            this.mHandle = CWrapper.ceiadapterimainnode_test_id__construct();
        }

        /**
         * Copy Constructor.
         */
        public TestId(TestId other)
        {
            this.mDisposed = false;
            // Reads other's raw handle directly, so copying adds no reference to other.
            this.mHandle = CWrapper.ceiadapterimainnode_test_id__copy(other.mHandle);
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
                    // Releases the reference from construct or copy; the wrapper must not be used
                    // after this.
                    CWrapper.ceiadapterimainnode_test_id__remove_ref(this.mHandle);
                }
            }
        }

        /**
         * Equals.
         */
        public override bool Equals(object obj)
        {
            return (obj is TestId && (this == (TestId)obj));
        }

        /**
         * GetHashCode.
         */
        public override int GetHashCode()
        {
            // Int32.GetHashCode returns the value itself, so id 7 hashes to 0 ^ 7 = 7.
            return 0 ^
                 Id_Impl.GetHashCode ();
        }

        /**
         * == Operator comparing pointers .
         */
        public static bool operator ==(TestId lhs, TestId rhs)
        {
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
            // Both handles carry an extra reference from Handle for this call, and it is removed
            // just after.
            bool result = CWrapper.ceiadapterimainnode_test_id__equals(lhsHandle, rhsHandle) != 0;
            CWrapper.ceiadapterimainnode_test_id__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_test_id__remove_ref(rhsHandle);
            return result;
        }

        /**
         * ! Operator comparing pointers.
         */
        public static bool operator !=(TestId lhs, TestId rhs)
        {
            return !(lhs == rhs);
        }

        /**
         * ToString.
         */
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("TestId");
            builder.Append("; id=");
            // Id 7 prints as TestId; id=7, and that text also appears nested in the other data
            // classes' output.
            builder.Append(Id.ToString());
            return builder.ToString();
        }

        internal IntPtr Handle
        {
            get
            {
                // Each read adds a reference, which callers remove after use.
                CWrapper.ceiadapterimainnode_test_id__add_ref(this.mHandle);
                return this.mHandle;
            }
        }

        internal TestId(IntPtr handle)
        {
            this.mDisposed = false;
            // Takes a copy of handle and leaves the caller's reference for the caller to release,
            // as the other data classes' getters do after converting.
            this.mHandle = CWrapper.ceiadapterimainnode_test_id__copy(handle);
        }

        ~TestId()
        {
            // Runs when the wrapper was never disposed; repeat calls do nothing.
            Dispose();
        }


        private int Id_Impl
        {
            get
            {
                int cVal;
                IntPtr cachedHandle = Handle;
                CWrapper.ceiadapterimainnode_test_id_get_id(cachedHandle, out cVal);
                // Reads the id through an out int and converts it; only the temporary record
                // reference needs releasing.
                int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int (cVal);
                CWrapper.ceiadapterimainnode_test_id__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                System.Int32 cVal = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_test_id_set_id(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_test_id__remove_ref(cachedHandle);
            }
        }


        /**
         * public accessors.
         */

        /**
         * Id.
         */
        public int Id
        {
            get { return Id_Impl; }
            set { Id_Impl = value; }
        }

    }
}
