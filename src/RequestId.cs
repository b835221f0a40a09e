/*
 * Wraps a reference-counted native request_id object carrying one int Id, read and written through
 * CWrapper calls that each borrow the handle via Handle and release it after the call. Equality
 * goes to native __equals and the hash is the Id's own hash.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
	public class RequestId : global::System.IDisposable {
		private bool mDisposed;
		private global::System.IntPtr mHandle;
		public RequestId() {
			mDisposed = false;
			// The default constructor leaves Id at whatever value native __construct sets.
			mHandle = CWrapper.ceiadapterimainnode_request_id__construct();
		}
		public RequestId(RequestId other) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_request_id__copy(other.mHandle);
		}
		public void Dispose() {
			// Dispose is idempotent: the flag and the lock let only one caller release mHandle.
			lock (this) {
				if (! mDisposed) {
					mDisposed = true;
					CWrapper.ceiadapterimainnode_request_id__remove_ref(mHandle);
				}
			}
		}
		public override bool Equals(object obj) {
			return (obj is RequestId) && (this == (RequestId)obj);
		}
		public override int GetHashCode() {
			// The hash equals Id.GetHashCode(), which for an int is the value itself; an Id of 42
			// hashes to 42, since 0 XOR 42 is 42.
			return 0
				 ^ Id_Impl.GetHashCode();
		}
		public static bool operator ==(RequestId lhs, RequestId rhs) {
			if ((object)lhs == (object)rhs)
				return true;
			if (((object)lhs == null) || ((object)rhs == null))
				return false;
			global::System.IntPtr cLhs = lhs.Handle;
			global::System.IntPtr cRhs = rhs.Handle;
			bool result = CWrapper.ceiadapterimainnode_request_id__equals(cLhs, cRhs) != 0;
			CWrapper.ceiadapterimainnode_request_id__remove_ref(cLhs);
			CWrapper.ceiadapterimainnode_request_id__remove_ref(cRhs);
			return result;
		}
		public static bool operator !=(RequestId lhs, RequestId rhs) {
			return !(lhs == rhs);
		}
		public override string ToString() {
			global::System.Text.StringBuilder strBuilder = new global::System.Text.StringBuilder();
			strBuilder.Append("RequestId");
			strBuilder.Append("; id=");
			strBuilder.Append(this.Id.ToString());
			return strBuilder.ToString();
		}
		internal global::System.IntPtr Handle {
			get {
				CWrapper.ceiadapterimainnode_request_id__add_ref(mHandle);
				return mHandle;
			}
		}
		internal RequestId(global::System.IntPtr handle) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_request_id__copy(handle);
		}
		~RequestId() {
			Dispose();
		}
		private int Id_Impl {
			get {
				int cValue;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_request_id_get_id(cThis, out cValue);
				// Converted from the native int type to a managed int, then cThis is released
				// before returning.
				int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(cValue);
				CWrapper.ceiadapterimainnode_request_id__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				// The value passes through the int converter before set_id; only cThis needs
				// releasing, since an int carries no reference.
				int cValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
				CWrapper.ceiadapterimainnode_request_id_set_id(cThis, cValue);
				CWrapper.ceiadapterimainnode_request_id__remove_ref(cThis);
			}
		}
		public int Id {
			get { return Id_Impl; }
			set { Id_Impl = value; }
		}
	}
}  // namespace Ixvera.IFace.Ceiadapterimainnode
