/*
 * Wraps a reference-counted native stop-test record whose only field is a test id. The wrapper
 * owns one native reference from construction until Dispose or the finalizer. The TestId property
 * converts to and from a native test id handle on each access, and every temporary reference is
 * released inside the accessor.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    using System;
    using System.Text;

    /**
     * Contains data to stop a test.
     */
    public class StopTestData : IDisposable
    {
        /// <summary>
        /// Makes Dispose run its release at most once.
        /// </summary>
        private bool mDisposed;
        private IntPtr mHandle;

        /**
         * Constructor.
         */
        public StopTestData()
        {
            this.mDisposed = false;
            this.mHandle = CWrapper.ceiadapterimainnode_stop_test_data__construct();
        }

        /**
         * Copy Constructor.
         */
        public StopTestData(StopTestData other)
        {
            this.mDisposed = false;
            // A null other makes this field read throw NullReferenceException; otherwise its raw
            // handle is read without adding a reference.
            this.mHandle = CWrapper.ceiadapterimainnode_stop_test_data__copy(other.mHandle);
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
                    // Pairs with the reference from construct or copy.
                    CWrapper.ceiadapterimainnode_stop_test_data__remove_ref(this.mHandle);
                }
            }
        }

        /**
         * Equals.
         */
        public override bool Equals(object obj)
        {
            return (obj is StopTestData && (this == (StopTestData)obj));
        }

        /**
         * GetHashCode.
         */
        public override int GetHashCode()
        {
            // With a single field, the hash equals the TestId hash, which is its integer id: id 7
            // gives 0 ^ 7 = 7.
            return 0 ^
                 TestId_Impl.GetHashCode ();
        }

        /**
         * == Operator comparing pointers .
         */
        public static bool operator ==(StopTestData lhs, StopTestData rhs)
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
            // Reaches native equals only for two distinct, non-null wrappers.
            bool result = CWrapper.ceiadapterimainnode_stop_test_data__equals(lhsHandle, rhsHandle) != 0;
            CWrapper.ceiadapterimainnode_stop_test_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_stop_test_data__remove_ref(rhsHandle);
            return result;
        }

        /**
         * ! Operator comparing pointers.
         */
        public static bool operator !=(StopTestData lhs, StopTestData rhs)
        {
            return !(lhs == rhs);
        }

        /**
         * ToString.
         */
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("StopTestData");
            builder.Append("; test_id=");
            // For id 7 the output is StopTestData; test_id=TestId; id=7.
            builder.Append(TestId.ToString());
            return builder.ToString();
        }

        internal IntPtr Handle
        {
            get
            {
                // Adds a reference per read; pair each read with stop_test_data__remove_ref.
                CWrapper.ceiadapterimainnode_stop_test_data__add_ref(this.mHandle);
                return this.mHandle;
            }
        }

        internal StopTestData(IntPtr handle)
        {
            this.mDisposed = false;
            // Works on a copy, so the caller's handle stays with the caller.
            this.mHandle = CWrapper.ceiadapterimainnode_stop_test_data__copy(handle);
        }

        ~StopTestData()
        {
            // Covers wrappers that are never disposed explicitly; mDisposed stops a double
            // release.
            Dispose();
        }


        private TestId TestId_Impl
        {
            get
            {
                IntPtr cVal;
                IntPtr cachedHandle = Handle;
                CWrapper.ceiadapterimainnode_stop_test_data_get_test_id(cachedHandle, out cVal);
                // cVal is released after conversion, so the TestId returned by the converter must
                // own its own reference.
                TestId result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_id_h_TO_TestId (cVal);
                CWrapper.ceiadapterimainnode_test_id__remove_ref(cVal);
                CWrapper.ceiadapterimainnode_stop_test_data__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                // The converted handle is released right after set_test_id, so the record has to
                // keep any reference it needs.
                System.IntPtr cVal = CeiadapterimainnodeConverter.Convert_TestId_TO_ceiadapterimainnode_test_id_h (value);
                CWrapper.ceiadapterimainnode_stop_test_data_set_test_id(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_test_id__remove_ref(cVal);
                CWrapper.ceiadapterimainnode_stop_test_data__remove_ref(cachedHandle);
            }
        }


        /**
         * public accessors.
         */

        /**
         * TestId.
         */
        public TestId TestId
        {
            get { return TestId_Impl; }
            set { TestId_Impl = value; }
        }

    }
}
