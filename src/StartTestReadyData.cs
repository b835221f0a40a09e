/*
 * Wraps a reference-counted native record that pairs a test id with a StartTestResult. Reads and
 * writes go to the native object through a temporary reference from Handle. The test id is
 * converted to and from a native handle, while the result crosses as a plain int. The wrapper
 * keeps one native reference, released by Dispose or the finalizer, and equality is decided
 * natively.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    using System;
    using System.Text;

    /**
     * Contains data when start handling of a test is completed.
     */
    public class StartTestReadyData : IDisposable
    {
        /// <summary>
        /// True once the native reference has been released; later Dispose calls skip the release.
        /// </summary>
        private bool mDisposed;
        private IntPtr mHandle;

        /**
         * Constructor.
         */
        public StartTestReadyData()
        {
            this.mDisposed = false;
            this.mHandle = CWrapper.ceiadapterimainnode_start_test_ready_data__construct();
        }

        /**
         * Copy Constructor.
         */
        public StartTestReadyData(StartTestReadyData other)
        {
            this.mDisposed = false;
            // Copies from other's raw handle, so the call adds no reference to other.
            this.mHandle = CWrapper.ceiadapterimainnode_start_test_ready_data__copy(other.mHandle);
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
                    // Releases the reference taken by construct or copy in the constructors.
                    CWrapper.ceiadapterimainnode_start_test_ready_data__remove_ref(this.mHandle);
                }
            }
        }

        /**
         * Equals.
         */
        public override bool Equals(object obj)
        {
            return (obj is StartTestReadyData && (this == (StartTestReadyData)obj));
        }

        /**
         * GetHashCode.
         */
        public override int GetHashCode()
        {
            // With test id 7 the TestId part contributes 7; the result part is the StartTestResult
            // enum's own hash.
            return 0 ^
                 TestId_Impl.GetHashCode () ^
                 Result_Impl.GetHashCode ();
        }

        /**
         * == Operator comparing pointers .
         */
        public static bool operator ==(StartTestReadyData lhs, StartTestReadyData rhs)
        {
            // Reference-equal instances, or two nulls, return true with no native call; exactly
            // one null returns false.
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
            // Only here does the native equals run, on handles that each hold an extra reference
            // for the call.
            bool result = CWrapper.ceiadapterimainnode_start_test_ready_data__equals(lhsHandle, rhsHandle) != 0;
            CWrapper.ceiadapterimainnode_start_test_ready_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_start_test_ready_data__remove_ref(rhsHandle);
            return result;
        }

        /**
         * ! Operator comparing pointers.
         */
        public static bool operator !=(StartTestReadyData lhs, StartTestReadyData rhs)
        {
            return !(lhs == rhs);
        }

        /**
         * ToString.
         */
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("StartTestReadyData");
            builder.Append("; test_id=");
            builder.Append(TestId.ToString());
            builder.Append("; result=");
            // The result prints through the enum's ToString, after the nested TestId text, as in
            // StartTestReadyData; test_id=TestId; id=7; result= followed by the member name.
            builder.Append(Result.ToString());
            return builder.ToString();
        }

        internal IntPtr Handle
        {
            get
            {
                // Adds a reference per read; the callers below release it with
                // start_test_ready_data__remove_ref after their native call.
                CWrapper.ceiadapterimainnode_start_test_ready_data__add_ref(this.mHandle);
                return this.mHandle;
            }
        }

        internal StartTestReadyData(IntPtr handle)
        {
            this.mDisposed = false;
            // Copies the given handle, so the wrapper does not depend on the caller's reference
            // staying alive.
            this.mHandle = CWrapper.ceiadapterimainnode_start_test_ready_data__copy(handle);
        }

        ~StartTestReadyData()
        {
            Dispose();
        }


        private TestId TestId_Impl
        {
            get
            {
                IntPtr cVal;
                IntPtr cachedHandle = Handle;
                // The out handle cVal is released once converted, so the returned TestId must own
                // its own reference.
                CWrapper.ceiadapterimainnode_start_test_ready_data_get_test_id(cachedHandle, out cVal);
                TestId result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_id_h_TO_TestId (cVal);
                CWrapper.ceiadapterimainnode_test_id__remove_ref(cVal);
                CWrapper.ceiadapterimainnode_start_test_ready_data__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                // The temporary test id handle is released after set_test_id, within this same
                // accessor.
                System.IntPtr cVal = CeiadapterimainnodeConverter.Convert_TestId_TO_ceiadapterimainnode_test_id_h (value);
                CWrapper.ceiadapterimainnode_start_test_ready_data_set_test_id(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_test_id__remove_ref(cVal);
                CWrapper.ceiadapterimainnode_start_test_ready_data__remove_ref(cachedHandle);
            }
        }

        private StartTestResult Result_Impl
        {
            get
            {
                int cVal;
                IntPtr cachedHandle = Handle;
                // The result crosses as an int and the converter maps it to StartTestResult; it
                // needs no native release.
                CWrapper.ceiadapterimainnode_start_test_ready_data_get_result(cachedHandle, out cVal);
                StartTestResult result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_start_test_result_t_TO_StartTestResult (cVal);
                CWrapper.ceiadapterimainnode_start_test_ready_data__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                // The enum is mapped back to its native int form before set_result.
                int cVal = CeiadapterimainnodeConverter.Convert_StartTestResult_TO_ceiadapterimainnode_start_test_result_t (value);
                CWrapper.ceiadapterimainnode_start_test_ready_data_set_result(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_start_test_ready_data__remove_ref(cachedHandle);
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

        /**
         * Result.
         */
        public StartTestResult Result
        {
            get { return Result_Impl; }
            set { Result_Impl = value; }
        }

    }
}
