/*
 * Wraps a reference-counted native start-test record that holds a test id, a resource id string
 * and an integer parameter value. Each public property reads or writes the native object
 * immediately through a temporary reference from Handle. Field values crossing the boundary are
 * converted by CeiadapterimainnodeConverter, and their native temporaries are released in the same
 * accessor. The wrapper owns one native reference, which Dispose or the finalizer releases.
 * Equality is left to native equals, while the hash combines the three field values.
 */
namespace Ixvera.IFace.Ceiadapterimainnode
{
    using System;
    using System.Text;

    /**
     * Contains data to start a test.
     */
    public class StartTestData : IDisposable
    {
        /// <summary>
        /// Guards against releasing the native reference twice.
        /// </summary>
        private bool mDisposed;
        private IntPtr mHandle;

        /**
         * Constructor.
         */
        public StartTestData()
        {
            this.mDisposed = false;
            this.mHandle = CWrapper.ceiadapterimainnode_start_test_data__construct();
        }

        /**
         * Copy Constructor.
         */
        public StartTestData(StartTestData other)
        {
            this.mDisposed = false;
            // other.mHandle is passed without an extra reference, and copy produces a separate
            // handle that this wrapper releases in Dispose.
            this.mHandle = CWrapper.ceiadapterimainnode_start_test_data__copy(other.mHandle);
        }

        /**
         * Dispose.
         */
        public void Dispose()
        {
            // The flag check under the lock makes repeat calls do nothing, including the later
            // call from the finalizer.
            lock (this)
            {
                if (!mDisposed)
                {
                    mDisposed = true;
                    CWrapper.ceiadapterimainnode_start_test_data__remove_ref(this.mHandle);
                }
            }
        }

        /**
         * Equals.
         */
        public override bool Equals(object obj)
        {
            return (obj is StartTestData && (this == (StartTestData)obj));
        }

        /**
         * GetHashCode.
         */
        public override int GetHashCode()
        {
            // The TestId part comes from TestId.GetHashCode, which is that id's integer. With id
            // 7, resource "R1" and parameter 5, the result is 7 ^ "R1".GetHashCode() ^ 5. This
            // makes four native get calls: one for each of the three fields and one for the id
            // inside TestId.
            return 0 ^
                 TestId_Impl.GetHashCode () ^
                 ResourceId_Impl.GetHashCode () ^
                 ParameterValue_Impl.GetHashCode ();
        }

        /**
         * == Operator comparing pointers .
         */
        public static bool operator ==(StartTestData lhs, StartTestData rhs)
        {
            if (object.ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            if (object.ReferenceEquals(lhs, null) || object.ReferenceEquals(rhs, null))
            {
                return false;
            }

            // The references taken through Handle for the comparison are dropped on both sides
            // before returning.
            IntPtr lhsHandle = lhs.Handle;
            IntPtr rhsHandle = rhs.Handle;
            bool result = CWrapper.ceiadapterimainnode_start_test_data__equals(lhsHandle, rhsHandle) != 0;
            CWrapper.ceiadapterimainnode_start_test_data__remove_ref(lhsHandle);
            CWrapper.ceiadapterimainnode_start_test_data__remove_ref(rhsHandle);
            return result;
        }

        /**
         * ! Operator comparing pointers.
         */
        public static bool operator !=(StartTestData lhs, StartTestData rhs)
        {
            return !(lhs == rhs);
        }

        /**
         * ToString.
         */
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("StartTestData");
            builder.Append("; test_id=");
            // The TestId text is nested in the output, for example StartTestData; test_id=TestId;
            // id=7; resource_id=R1; parameter_value=5.
            builder.Append(TestId.ToString());
            builder.Append("; resource_id=");
            builder.Append(ResourceId.ToString());
            builder.Append("; parameter_value=");
            builder.Append(ParameterValue.ToString());
            return builder.ToString();
        }

        internal IntPtr Handle
        {
            get
            {
                // Every read adds a native reference, so each use must be paired with
                // start_test_data__remove_ref.
                CWrapper.ceiadapterimainnode_start_test_data__add_ref(this.mHandle);
                return this.mHandle;
            }
        }

        internal StartTestData(IntPtr handle)
        {
            this.mDisposed = false;
            // The caller keeps its own reference to handle, and this wrapper works on the copy.
            this.mHandle = CWrapper.ceiadapterimainnode_start_test_data__copy(handle);
        }

        ~StartTestData()
        {
            Dispose();
        }


        private TestId TestId_Impl
        {
            get
            {
                IntPtr cVal;
                IntPtr cachedHandle = Handle;
                // cVal comes back from the get call and is released right after conversion, so the
                // TestId the converter returns must hold its own reference rather than rely on
                // cVal.
                CWrapper.ceiadapterimainnode_start_test_data_get_test_id(cachedHandle, out cVal);
                TestId result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_id_h_TO_TestId (cVal);
                CWrapper.ceiadapterimainnode_test_id__remove_ref(cVal);
                CWrapper.ceiadapterimainnode_start_test_data__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                // The converted test id handle is released after the set call, so the native
                // record has to keep whatever it needs from it on its own.
                System.IntPtr cVal = CeiadapterimainnodeConverter.Convert_TestId_TO_ceiadapterimainnode_test_id_h (value);
                CWrapper.ceiadapterimainnode_start_test_data_set_test_id(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_test_id__remove_ref(cVal);
                CWrapper.ceiadapterimainnode_start_test_data__remove_ref(cachedHandle);
            }
        }

        private string ResourceId_Impl
        {
            get
            {
                IntPtr cVal;
                IntPtr cachedHandle = Handle;
                CWrapper.ceiadapterimainnode_start_test_data_get_resource_id(cachedHandle, out cVal);
                // Strings cross the boundary as native string handles, which are destructed rather
                // than reference-counted once they are turned into a managed string.
                string result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string (cVal);
                CWrapper.ceiadapterimainnode_string__destruct(cVal);
                CWrapper.ceiadapterimainnode_start_test_data__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                // A temporary native string is built from value, handed to set, then destructed
                // within this accessor.
                System.IntPtr cVal = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h (value);
                CWrapper.ceiadapterimainnode_start_test_data_set_resource_id(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_string__destruct(cVal);
                CWrapper.ceiadapterimainnode_start_test_data__remove_ref(cachedHandle);
            }
        }

        private int ParameterValue_Impl
        {
            get
            {
                int cVal;
                IntPtr cachedHandle = Handle;
                // Plain ints need no native release; only the record reference is dropped.
                CWrapper.ceiadapterimainnode_start_test_data_get_parameter_value(cachedHandle, out cVal);
                int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int (cVal);
                CWrapper.ceiadapterimainnode_start_test_data__remove_ref(cachedHandle);
                return result;
            }

            set
            {
                IntPtr cachedHandle = Handle;
                System.Int32 cVal = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
                CWrapper.ceiadapterimainnode_start_test_data_set_parameter_value(cachedHandle, cVal);
                CWrapper.ceiadapterimainnode_start_test_data__remove_ref(cachedHandle);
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
         * ResourceId.
         */
        public string ResourceId
        {
            get { return ResourceId_Impl; }
            set { ResourceId_Impl = value; }
        }

        /**
         * ParameterValue.
         */
        public int ParameterValue
        {
            get { return ParameterValue_Impl; }
            set { ParameterValue_Impl = value; }
        }

    }
}
