  /*
   * Managed wrappers for six message payloads whose fields live in native objects reached through
   * CWrapper by an IntPtr handle. Every class follows one reference-counting discipline. The
   * constructor obtains one owned reference. Each read of Handle adds a temporary reference that
   * the caller gives back with remove_ref after its native call. Dispose, or the finalizer,
   * releases the owned reference once. No field value is cached in managed memory: each property
   * access goes to the native object and converts through CeiadapterimainnodeConverter, equality
   * is decided natively, and hashing and ToString are built from freshly read property values.
   */
  using System;
  using System.Text;
  namespace Ixvera.IFace.Ceiadapterimainnode {
    /// <summary>
    /// Wraps a native object carrying a single TestId; the later classes repeat this exact pattern
    /// with other fields, so their comments focus on what differs.
    /// </summary>
    public class StopTestReadyData : IDisposable {
      /// <summary>
      /// Set once by Dispose so that the owned native reference is released only one time, even
      /// when Dispose runs explicitly and again from the finalizer.
      /// </summary>
      private bool mDisposed;
      /// <summary>
      /// This instance owns one reference to the native object from construction until Dispose. It
      /// is read directly only where no temporary reference is wanted; other code goes through
      /// Handle.
      /// </summary>
      private IntPtr mHandle;
      public StopTestReadyData() {
        this.mDisposed = false;
        // __construct returns a new native object, and this instance owns the reference it comes
        // with.
        this.mHandle = CWrapper.ceiadapterimainnode_stop_test_ready_data__construct();
      }
      public StopTestReadyData(StopTestReadyData other) {
        this.mDisposed = false;
        // Reads other.mHandle directly rather than through Handle, so no temporary reference is
        // taken and none needs releasing. Whatever handle __copy returns becomes the one this
        // instance owns.
        this.mHandle = CWrapper.ceiadapterimainnode_stop_test_ready_data__copy(other.mHandle);
      }
      public void Dispose() {
        // Locking on the instance makes the check and set of mDisposed atomic, so a concurrent
        // Dispose and the finalizer cannot both reach remove_ref.
        lock(this) {
          if(!mDisposed) {
            this.mDisposed = true;
            CWrapper.ceiadapterimainnode_stop_test_ready_data__remove_ref(this.mHandle);
          }
        }
      }
      public override bool Equals(object obj) {
        // The type test runs first, so null or an object of another type yields false before the
        // cast; otherwise the decision is delegated to operator ==.
        return obj is StopTestReadyData && this == (StopTestReadyData)obj;
      }
      public override int GetHashCode() {
        // Since 0 ^ x is x, the hash is just the TestId's hash, taken from a fresh native read, so
        // it follows whatever the native field holds at call time.
        return 0 ^ this.TestId_Impl.GetHashCode();
      }
      public static bool operator ==(StopTestReadyData lhs, StopTestReadyData rhs) {
        // The object casts force a reference comparison; without them this line would call this
        // operator again recursively. The same reference, including both sides null, gives true.
        if((object)lhs == (object)rhs) return true;
        if((object)lhs == null || (object)rhs == null) return false;
        // Each Handle read adds a reference. The native comparison result is stored first, while
        // both handles are still held, and only then are the two extra references released.
        IntPtr h1 = lhs.Handle;
        IntPtr h2 = rhs.Handle;
        // The native equals returns an int, and any nonzero value counts as equal.
        bool result = CWrapper.ceiadapterimainnode_stop_test_ready_data__equals(h1, h2) != 0;
        CWrapper.ceiadapterimainnode_stop_test_ready_data__remove_ref(h1);
        CWrapper.ceiadapterimainnode_stop_test_ready_data__remove_ref(h2);
        return result;
      }
      public static bool operator !=(StopTestReadyData lhs, StopTestReadyData rhs) {
        return !(lhs == rhs);
      }
      public override string ToString() {
        // Each field is read from the native object as the text is built, so the output reflects
        // the current native state, starting with StopTestReadyData; test_id=.
        StringBuilder builder = new StringBuilder();
        builder.Append("StopTestReadyData");
        builder.Append("; test_id=");
        builder.Append(this.TestId.ToString());
        return builder.ToString();
      }
      /// <summary>
      /// Every read adds a native reference and returns the same handle. The caller owns that extra
      /// reference and must pair it with remove_ref, as each accessor here does; otherwise the
      /// native count stays raised.
      /// </summary>
      internal IntPtr Handle { get {
        CWrapper.ceiadapterimainnode_stop_test_ready_data__add_ref(this.mHandle);
        return this.mHandle;
      }}
      /// <summary>
      /// Used when a handle arrives from elsewhere: the caller keeps its own reference, and this
      /// instance owns only the handle returned by __copy.
      /// </summary>
      internal StopTestReadyData(IntPtr handle) {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_stop_test_ready_data__copy(handle);
      }
      /// <summary>
      /// The finalizer covers instances never disposed; the mDisposed flag keeps it from releasing
      /// a second time after an explicit Dispose.
      /// </summary>
      ~StopTestReadyData() {
        this.Dispose();
      }
      /// <summary>
      /// Takes a temporary object reference, fetches the TestId sub-object handle, and converts it
      /// to a managed TestId. It then releases the sub-object reference and finally the object
      /// reference. Conversion happens before either release, so h is still valid while it is read.
      /// </summary>
      private TestId TestId_Impl { get {
        IntPtr h;
        IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_stop_test_ready_data_get_test_id(handle, out h);
        TestId test_id = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_id_h_TO_TestId(h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_stop_test_ready_data__remove_ref(handle);
        return test_id;
      } set {
        // The converter produces a native test id handle that is released right after set_test_id
        // returns, so h only needs to stay alive for the duration of that call.
        IntPtr handle = Handle;
        IntPtr h = CeiadapterimainnodeConverter.Convert_TestId_TO_ceiadapterimainnode_test_id_h(value);
        CWrapper.ceiadapterimainnode_stop_test_ready_data_set_test_id(handle, h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_stop_test_ready_data__remove_ref(handle);
      }}
      /// <summary>
      /// Forwards to TestId_Impl; every get or set is a separate native round trip, so nothing is
      /// remembered between accesses.
      /// </summary>
      public TestId TestId { get { return TestId_Impl; } set { TestId_Impl = (value); } }
    }
    /// <summary>
    /// Wraps a native object carrying a TestId and an integer next action id.
    /// </summary>
    public class EnableNextActionData : IDisposable {
      private bool mDisposed;
      private IntPtr mHandle;
      public EnableNextActionData() {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_enable_next_action_data__construct();
      }
      public EnableNextActionData(EnableNextActionData other) {
        this.mDisposed = false;
        // As in the other copy constructors, the source's field is used directly, so the source's
        // reference count is not touched by a temporary reference.
        this.mHandle = CWrapper.ceiadapterimainnode_enable_next_action_data__copy(other.mHandle);
      }
      public void Dispose() {
        lock(this) {
          if(!mDisposed) {
            this.mDisposed = true;
            CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(this.mHandle);
          }
        }
      }
      public override bool Equals(object obj) {
        return obj is EnableNextActionData && this == (EnableNextActionData)obj;
      }
      public override int GetHashCode() {
        // Combines both field hashes with XOR. Int hashes equal the value itself, so with a TestId
        // hash of 12 and NextActionId 7 the result is 12 ^ 7 = 11.
        return 0 ^ this.TestId_Impl.GetHashCode() ^ this.NextActionId_Impl.GetHashCode();
      }
      public static bool operator ==(EnableNextActionData lhs, EnableNextActionData rhs) {
        if((object)lhs == (object)rhs) return true;
        if((object)lhs == null || (object)rhs == null) return false;
        // Both temporary references are taken before the native call and released after it,
        // whatever the result.
        IntPtr h1 = lhs.Handle;
        IntPtr h2 = rhs.Handle;
        bool result = CWrapper.ceiadapterimainnode_enable_next_action_data__equals(h1, h2) != 0;
        CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(h1);
        CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(h2);
        return result;
      }
      public static bool operator !=(EnableNextActionData lhs, EnableNextActionData rhs) {
        return !(lhs == rhs);
      }
      public override string ToString() {
        // Fields are appended in native-read order; for NextActionId 7 the text ends with ;
        // next_action_id=7.
        StringBuilder builder = new StringBuilder();
        builder.Append("EnableNextActionData");
        builder.Append("; test_id=");
        builder.Append(this.TestId.ToString());
        builder.Append("; next_action_id=");
        builder.Append(this.NextActionId.ToString());
        return builder.ToString();
      }
      internal IntPtr Handle { get {
        // Same contract as every Handle getter: the added reference belongs to the caller.
        CWrapper.ceiadapterimainnode_enable_next_action_data__add_ref(this.mHandle);
        return this.mHandle;
      }}
      internal EnableNextActionData(IntPtr handle) {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_enable_next_action_data__copy(handle);
      }
      ~EnableNextActionData() {
        this.Dispose();
      }
      private TestId TestId_Impl { get {
        IntPtr h;
        IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_enable_next_action_data_get_test_id(handle, out h);
        TestId test_id = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_id_h_TO_TestId(h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(handle);
        return test_id;
      } set {
        IntPtr handle = Handle;
        IntPtr h = CeiadapterimainnodeConverter.Convert_TestId_TO_ceiadapterimainnode_test_id_h(value);
        CWrapper.ceiadapterimainnode_enable_next_action_data_set_test_id(handle, h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(handle);
      }}
      public TestId TestId { get { return TestId_Impl; } set { TestId_Impl = (value); } }
      /// <summary>
      /// Integer fields come back through an out parameter, so only the object's temporary
      /// reference needs releasing; unlike TestId there is no sub-handle to free.
      /// </summary>
      private int NextActionId_Impl { get {
        int next_action_id;
        IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_enable_next_action_data_get_next_action_id(handle, out next_action_id);
        int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(next_action_id);
        CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(handle);
        return result;
      } set {
        IntPtr handle = Handle;
        // The converted int is passed by value to the native setter, so the only cleanup is the
        // temporary object reference.
        int next_action_id = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_enable_next_action_data_set_next_action_id(handle, next_action_id);
        CWrapper.ceiadapterimainnode_enable_next_action_data__remove_ref(handle);
      }}
      public int NextActionId { get { return NextActionId_Impl; } set { NextActionId_Impl = (value); } }
    }
    /// <summary>
    /// Wraps a native object carrying a TestId plus two integers, an interaction id and a parameter
    /// value.
    /// </summary>
    public class UserInteractionData : IDisposable {
      private bool mDisposed;
      private IntPtr mHandle;
      public UserInteractionData() {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_user_interaction_data__construct();
      }
      public UserInteractionData(UserInteractionData other) {
        this.mDisposed = false;
        // The new instance owns the handle __copy returns; disposing either instance afterwards
        // releases only its own reference.
        this.mHandle = CWrapper.ceiadapterimainnode_user_interaction_data__copy(other.mHandle);
      }
      public void Dispose() {
        lock(this) {
          if(!mDisposed) {
            this.mDisposed = true;
            CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(this.mHandle);
          }
        }
      }
      public override bool Equals(object obj) {
        return obj is UserInteractionData && this == (UserInteractionData)obj;
      }
      public override int GetHashCode() {
        // Three hashes combined with XOR, so equal integer values cancel: InteractionId 4 with
        // ParameterValue 4 contributes 4 ^ 4 = 0, the same as both being 0.
        return 0 ^ this.TestId_Impl.GetHashCode() ^ this.InteractionId_Impl.GetHashCode() ^ this.ParameterValue_Impl.GetHashCode();
      }
      public static bool operator ==(UserInteractionData lhs, UserInteractionData rhs) {
        if((object)lhs == (object)rhs) return true;
        if((object)lhs == null || (object)rhs == null) return false;
        IntPtr h1 = lhs.Handle;
        IntPtr h2 = rhs.Handle;
        // Equality is judged entirely by the native side; the managed hash fields are not compared
        // here.
        bool result = CWrapper.ceiadapterimainnode_user_interaction_data__equals(h1, h2) != 0;
        CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(h1);
        CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(h2);
        return result;
      }
      public static bool operator !=(UserInteractionData lhs, UserInteractionData rhs) {
        return !(lhs == rhs);
      }
      public override string ToString() {
        StringBuilder builder = new StringBuilder();
        builder.Append("UserInteractionData");
        builder.Append("; test_id=");
        // Reads TestId, InteractionId and ParameterValue in turn, each with its own temporary
        // reference, producing text such as UserInteractionData; test_id=...; interaction_id=2;
        // parameter_value=9.
        builder.Append(this.TestId.ToString());
        builder.Append("; interaction_id=");
        builder.Append(this.InteractionId.ToString());
        builder.Append("; parameter_value=");
        builder.Append(this.ParameterValue.ToString());
        return builder.ToString();
      }
      internal IntPtr Handle { get {
        CWrapper.ceiadapterimainnode_user_interaction_data__add_ref(this.mHandle);
        return this.mHandle;
      }}
      internal UserInteractionData(IntPtr handle) {
        this.mDisposed = false;
        // The passed handle is not adopted: __copy's result is what Dispose later releases, and
        // the caller still owns its own reference.
        this.mHandle = CWrapper.ceiadapterimainnode_user_interaction_data__copy(handle);
      }
      ~UserInteractionData() {
        this.Dispose();
      }
      private TestId TestId_Impl { get {
        IntPtr h;
        // Handle is read before the native getter so the object reference is held across both the
        // fetch and the conversion of the test id.
        IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_user_interaction_data_get_test_id(handle, out h);
        TestId test_id = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_id_h_TO_TestId(h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(handle);
        return test_id;
      } set {
        IntPtr handle = Handle;
        IntPtr h = CeiadapterimainnodeConverter.Convert_TestId_TO_ceiadapterimainnode_test_id_h(value);
        CWrapper.ceiadapterimainnode_user_interaction_data_set_test_id(handle, h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(handle);
      }}
      public TestId TestId { get { return TestId_Impl; } set { TestId_Impl = (value); } }
      private int InteractionId_Impl { get {
        int interaction_id;
        IntPtr handle = Handle;
        // The native int arrives through the out parameter, and the converter maps it to a managed
        // int before the temporary reference is released.
        CWrapper.ceiadapterimainnode_user_interaction_data_get_interaction_id(handle, out interaction_id);
        int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(interaction_id);
        CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(handle);
        return result;
      } set {
        IntPtr handle = Handle;
        int interaction_id = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        // Writes straight to the native object; a later read returns whatever the native side then
        // stores.
        CWrapper.ceiadapterimainnode_user_interaction_data_set_interaction_id(handle, interaction_id);
        CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(handle);
      }}
      public int InteractionId { get { return InteractionId_Impl; } set { InteractionId_Impl = (value); } }
      private int ParameterValue_Impl { get {
        int parameter_value;
        IntPtr handle = Handle;
        // Same shape as InteractionId_Impl: fetch by out parameter, convert, release the temporary
        // object reference.
        CWrapper.ceiadapterimainnode_user_interaction_data_get_parameter_value(handle, out parameter_value);
        int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(parameter_value);
        CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(handle);
        return result;
      } set {
        IntPtr handle = Handle;
        int parameter_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_user_interaction_data_set_parameter_value(handle, parameter_value);
        CWrapper.ceiadapterimainnode_user_interaction_data__remove_ref(handle);
      }}
      public int ParameterValue { get { return ParameterValue_Impl; } set { ParameterValue_Impl = (value); } }
    }
    /// <summary>
    /// Wraps a native object carrying a TestId with a parameter id and parameter value pair, both
    /// integers.
    /// </summary>
    public class TestResultData : IDisposable {
      private bool mDisposed;
      private IntPtr mHandle;
      public TestResultData() {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_test_result_data__construct();
      }
      public TestResultData(TestResultData other) {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_test_result_data__copy(other.mHandle);
      }
      public void Dispose() {
        lock(this) {
          if(!mDisposed) {
            this.mDisposed = true;
            CWrapper.ceiadapterimainnode_test_result_data__remove_ref(this.mHandle);
          }
        }
      }
      public override bool Equals(object obj) {
        return obj is TestResultData && this == (TestResultData)obj;
      }
      public override int GetHashCode() {
        // Swapping ParameterId and ParameterValue leaves the hash unchanged, since 3 ^ 5 and 5 ^ 3
        // are both 6; such objects share a hash and are told apart only by operator ==.
        return 0 ^ this.TestId_Impl.GetHashCode() ^ this.ParameterId_Impl.GetHashCode() ^ this.ParameterValue_Impl.GetHashCode();
      }
      public static bool operator ==(TestResultData lhs, TestResultData rhs) {
        if((object)lhs == (object)rhs) return true;
        if((object)lhs == null || (object)rhs == null) return false;
        IntPtr h1 = lhs.Handle;
        IntPtr h2 = rhs.Handle;
        // Nonzero from the native equals means equal; the result is saved so that both releases
        // below still run before returning.
        bool result = CWrapper.ceiadapterimainnode_test_result_data__equals(h1, h2) != 0;
        CWrapper.ceiadapterimainnode_test_result_data__remove_ref(h1);
        CWrapper.ceiadapterimainnode_test_result_data__remove_ref(h2);
        return result;
      }
      public static bool operator !=(TestResultData lhs, TestResultData rhs) {
        return !(lhs == rhs);
      }
      public override string ToString() {
        StringBuilder builder = new StringBuilder();
        builder.Append("TestResultData");
        builder.Append("; test_id=");
        builder.Append(this.TestId.ToString());
        builder.Append("; parameter_id=");
        // ParameterId and ParameterValue are printed through int.ToString after conversion from
        // their native form.
        builder.Append(this.ParameterId.ToString());
        builder.Append("; parameter_value=");
        builder.Append(this.ParameterValue.ToString());
        return builder.ToString();
      }
      internal IntPtr Handle { get {
        CWrapper.ceiadapterimainnode_test_result_data__add_ref(this.mHandle);
        return this.mHandle;
      }}
      internal TestResultData(IntPtr handle) {
        this.mDisposed = false;
        // Copies from an externally held handle, leaving that handle's ownership with the caller.
        this.mHandle = CWrapper.ceiadapterimainnode_test_result_data__copy(handle);
      }
      ~TestResultData() {
        this.Dispose();
      }
      private TestId TestId_Impl { get {
        IntPtr h;
        IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_test_result_data_get_test_id(handle, out h);
        TestId test_id = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_id_h_TO_TestId(h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_test_result_data__remove_ref(handle);
        return test_id;
      } set {
        IntPtr handle = Handle;
        IntPtr h = CeiadapterimainnodeConverter.Convert_TestId_TO_ceiadapterimainnode_test_id_h(value);
        CWrapper.ceiadapterimainnode_test_result_data_set_test_id(handle, h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_test_result_data__remove_ref(handle);
      }}
      public TestId TestId { get { return TestId_Impl; } set { TestId_Impl = (value); } }
      private int ParameterId_Impl { get {
        int parameter_id;
        IntPtr handle = Handle;
        // The getter and setter pair for ParameterId mirrors ParameterValue_Impl; each takes and
        // releases its own temporary object reference.
        CWrapper.ceiadapterimainnode_test_result_data_get_parameter_id(handle, out parameter_id);
        int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(parameter_id);
        CWrapper.ceiadapterimainnode_test_result_data__remove_ref(handle);
        return result;
      } set {
        IntPtr handle = Handle;
        int parameter_id = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_test_result_data_set_parameter_id(handle, parameter_id);
        CWrapper.ceiadapterimainnode_test_result_data__remove_ref(handle);
      }}
      public int ParameterId { get { return ParameterId_Impl; } set { ParameterId_Impl = (value); } }
      private int ParameterValue_Impl { get {
        int parameter_value;
        IntPtr handle = Handle;
        // The value comes from the native object each time; two reads can differ if the native
        // field was set in between.
        CWrapper.ceiadapterimainnode_test_result_data_get_parameter_value(handle, out parameter_value);
        int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(parameter_value);
        CWrapper.ceiadapterimainnode_test_result_data__remove_ref(handle);
        return result;
      } set {
        IntPtr handle = Handle;
        // Conversion to the native int happens after Handle is taken but before the set call.
        int parameter_value = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_test_result_data_set_parameter_value(handle, parameter_value);
        CWrapper.ceiadapterimainnode_test_result_data__remove_ref(handle);
      }}
      public int ParameterValue { get { return ParameterValue_Impl; } set { ParameterValue_Impl = (value); } }
    }
    /// <summary>
    /// Wraps a native object carrying a TestId and a TestEndedStatus, whose native form is an int
    /// code.
    /// </summary>
    public class TestEndedData : IDisposable {
      private bool mDisposed;
      private IntPtr mHandle;
      public TestEndedData() {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_test_ended_data__construct();
      }
      public TestEndedData(TestEndedData other) {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_test_ended_data__copy(other.mHandle);
      }
      public void Dispose() {
        lock(this) {
          if(!mDisposed) {
            this.mDisposed = true;
            // Releases the single owned reference; the native object itself lives on while other
            // holders keep references.
            CWrapper.ceiadapterimainnode_test_ended_data__remove_ref(this.mHandle);
          }
        }
      }
      public override bool Equals(object obj) {
        return obj is TestEndedData && this == (TestEndedData)obj;
      }
      public override int GetHashCode() {
        // Mixes the TestId hash with the status hash; the status contributes through
        // TestEndedStatus.GetHashCode on the converted value.
        return 0 ^ this.TestId_Impl.GetHashCode() ^ this.TestStatus_Impl.GetHashCode();
      }
      public static bool operator ==(TestEndedData lhs, TestEndedData rhs) {
        if((object)lhs == (object)rhs) return true;
        if((object)lhs == null || (object)rhs == null) return false;
        IntPtr h1 = lhs.Handle;
        IntPtr h2 = rhs.Handle;
        bool result = CWrapper.ceiadapterimainnode_test_ended_data__equals(h1, h2) != 0;
        CWrapper.ceiadapterimainnode_test_ended_data__remove_ref(h1);
        CWrapper.ceiadapterimainnode_test_ended_data__remove_ref(h2);
        return result;
      }
      public static bool operator !=(TestEndedData lhs, TestEndedData rhs) {
        return !(lhs == rhs);
      }
      public override string ToString() {
        StringBuilder builder = new StringBuilder();
        builder.Append("TestEndedData");
        builder.Append("; test_id=");
        builder.Append(this.TestId.ToString());
        builder.Append("; test_status=");
        // The status is printed through TestEndedStatus.ToString after conversion from its native
        // int code.
        builder.Append(this.TestStatus.ToString());
        return builder.ToString();
      }
      internal IntPtr Handle { get {
        CWrapper.ceiadapterimainnode_test_ended_data__add_ref(this.mHandle);
        return this.mHandle;
      }}
      internal TestEndedData(IntPtr handle) {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_test_ended_data__copy(handle);
      }
      ~TestEndedData() {
        this.Dispose();
      }
      private TestId TestId_Impl { get {
        IntPtr h;
        IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_test_ended_data_get_test_id(handle, out h);
        TestId test_id = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_id_h_TO_TestId(h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_test_ended_data__remove_ref(handle);
        return test_id;
      } set {
        IntPtr handle = Handle;
        IntPtr h = CeiadapterimainnodeConverter.Convert_TestId_TO_ceiadapterimainnode_test_id_h(value);
        CWrapper.ceiadapterimainnode_test_ended_data_set_test_id(handle, h);
        CWrapper.ceiadapterimainnode_test_id__remove_ref(h);
        CWrapper.ceiadapterimainnode_test_ended_data__remove_ref(handle);
      }}
      public TestId TestId { get { return TestId_Impl; } set { TestId_Impl = (value); } }
      /// <summary>
      /// The status crosses the boundary as an int. The converter maps it to TestEndedStatus, so
      /// what an unrecognised code yields depends on that converter.
      /// </summary>
      private TestEndedStatus TestStatus_Impl { get {
        int test_status;
        IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_test_ended_data_get_test_status(handle, out test_status);
        TestEndedStatus test_ended_status_t = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_test_ended_status_t_TO_TestEndedStatus(test_status);
        CWrapper.ceiadapterimainnode_test_ended_data__remove_ref(handle);
        return test_ended_status_t;
      } set {
        IntPtr handle = Handle;
        // Reverse mapping: the converter turns the managed status into its native int code before
        // the set call.
        int test_status = CeiadapterimainnodeConverter.Convert_TestEndedStatus_TO_ceiadapterimainnode_test_ended_status_t(value);
        CWrapper.ceiadapterimainnode_test_ended_data_set_test_status(handle, test_status);
        CWrapper.ceiadapterimainnode_test_ended_data__remove_ref(handle);
      }}
      public TestEndedStatus TestStatus { get { return TestStatus_Impl; } set { TestStatus_Impl = (value); } }
    }
    /// <summary>
    /// Unlike the other payloads it carries no TestId: an integer media id, a print mode string and
    /// an integer media source id.
    /// </summary>
    public class MediaJamData : IDisposable {
      private bool mDisposed;
      private IntPtr mHandle;
      public MediaJamData() {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_media_jam_data__construct();
      }
      public MediaJamData(MediaJamData other) {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_media_jam_data__copy(other.mHandle);
      }
      public void Dispose() {
        lock(this) {
          if(!mDisposed) {
            this.mDisposed = true;
            CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(this.mHandle);
          }
        }
      }
      public override bool Equals(object obj) {
        return obj is MediaJamData && this == (MediaJamData)obj;
      }
      public override int GetHashCode() {
        // Mixes the two integer values with the string hash of PrintMode; both integers and the
        // string are read from native code for each call.
        return 0 ^ this.MediaId_Impl.GetHashCode() ^ this.PrintMode_Impl.GetHashCode() ^ this.MediaSourceId_Impl.GetHashCode();
      }
      public static bool operator ==(MediaJamData lhs, MediaJamData rhs) {
        if((object)lhs == (object)rhs) return true;
        if((object)lhs == null || (object)rhs == null) return false;
        IntPtr h1 = lhs.Handle;
        IntPtr h2 = rhs.Handle;
        // Native equality covers all three fields as the native side defines them, including the
        // string.
        bool result = CWrapper.ceiadapterimainnode_media_jam_data__equals(h1, h2) != 0;
        CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(h1);
        CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(h2);
        return result;
      }
      public static bool operator !=(MediaJamData lhs, MediaJamData rhs) {
        return !(lhs == rhs);
      }
      public override string ToString() {
        StringBuilder builder = new StringBuilder();
        builder.Append("MediaJamData");
        builder.Append("; media_id=");
        // MediaId, PrintMode and MediaSourceId are each fetched with their own native round trip
        // while the text is built.
        builder.Append(this.MediaId.ToString());
        builder.Append("; print_mode=");
        builder.Append(this.PrintMode.ToString());
        builder.Append("; media_source_id=");
        builder.Append(this.MediaSourceId.ToString());
        return builder.ToString();
      }
      internal IntPtr Handle { get {
        CWrapper.ceiadapterimainnode_media_jam_data__add_ref(this.mHandle);
        return this.mHandle;
      }}
      /// <summary>
      /// The internal constructor copies rather than adopts, like the other payload classes.
      /// </summary>
      internal MediaJamData(IntPtr handle) {
        this.mDisposed = false;
        this.mHandle = CWrapper.ceiadapterimainnode_media_jam_data__copy(handle);
      }
      ~MediaJamData() {
        this.Dispose();
      }
      private int MediaId_Impl { get {
        int media_id;
        IntPtr handle = Handle;
        // Integer field read through an out parameter; only the temporary object reference needs
        // releasing afterward.
        CWrapper.ceiadapterimainnode_media_jam_data_get_media_id(handle, out media_id);
        int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(media_id);
        CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(handle);
        return result;
      } set {
        IntPtr handle = Handle;
        int media_id = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        CWrapper.ceiadapterimainnode_media_jam_data_set_media_id(handle, media_id);
        CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(handle);
      }}
      public int MediaId { get { return MediaId_Impl; } set { MediaId_Impl = (value); } }
      /// <summary>
      /// Native strings are handled differently from sub-objects. The getter receives a string
      /// handle, converts it to a managed string, and frees it with string__destruct rather than
      /// remove_ref. The returned string no longer depends on h once conversion has finished.
      /// </summary>
      private string PrintMode_Impl { get {
        IntPtr h;
        IntPtr handle = Handle;
        CWrapper.ceiadapterimainnode_media_jam_data_get_print_mode(handle, out h);
        string str = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__string_h_TO_string(h);
        CWrapper.ceiadapterimainnode_string__destruct(h);
        CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(handle);
        return str;
      } set {
        IntPtr handle = Handle;
        // A temporary native string is built from value, handed to set_print_mode and destroyed
        // right after, so h lives only for the duration of that call.
        IntPtr h = CeiadapterimainnodeConverter.Convert_string_TO_ceiadapterimainnode__string_h(value);
        CWrapper.ceiadapterimainnode_media_jam_data_set_print_mode(handle, h);
        CWrapper.ceiadapterimainnode_string__destruct(h);
        CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(handle);
      }}
      public string PrintMode { get { return PrintMode_Impl; } set { PrintMode_Impl = (value); } }
      private int MediaSourceId_Impl { get {
        int media_source_id;
        IntPtr handle = Handle;
        // Same pattern as MediaId_Impl: out parameter, conversion to a managed int, then release
        // of the temporary object reference.
        CWrapper.ceiadapterimainnode_media_jam_data_get_media_source_id(handle, out media_source_id);
        int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(media_source_id);
        CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(handle);
        return result;
      } set {
        IntPtr handle = Handle;
        int media_source_id = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
        // The converted int is passed by value, so no native resource besides the object reference
        // needs cleanup.
        CWrapper.ceiadapterimainnode_media_jam_data_set_media_source_id(handle, media_source_id);
        CWrapper.ceiadapterimainnode_media_jam_data__remove_ref(handle);
      }}
      public int MediaSourceId { get { return MediaSourceId_Impl; } set { MediaSourceId_Impl = (value); } }
    }
  }
