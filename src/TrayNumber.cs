/*
 * Wraps a reference-counted native tray_number object with a single int Number, using a
 * borrow-and-release pattern around each CWrapper call: Handle adds a reference, the native call
 * runs, remove_ref drops it. Dispose or the finalizer releases the owned reference once.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
	public class TrayNumber : global::System.IDisposable {
		private bool mDisposed;
		private global::System.IntPtr mHandle;
		public TrayNumber() {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_tray_number__construct();
		}
		/// <summary>
		/// A null other throws NullReferenceException on the field read, before any native call.
		/// </summary>
		public TrayNumber(TrayNumber other) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_tray_number__copy(other.mHandle);
		}
		public void Dispose() {
			lock (this) {
				if (! mDisposed) {
					mDisposed = true;
					CWrapper.ceiadapterimainnode_tray_number__remove_ref(mHandle);
				}
			}
		}
		public override bool Equals(object obj) {
			return (obj is TrayNumber) && (this == (TrayNumber)obj);
		}
		public override int GetHashCode() {
			// Number.GetHashCode() is the int itself, so Number 3 gives 0 ^ 3 = 3; setting Number
			// changes the hash.
			return 0
				 ^ Number_Impl.GetHashCode();
		}
		public static bool operator ==(TrayNumber lhs, TrayNumber rhs) {
			// Identity and null checks run first, so comparing an instance with itself or with
			// null makes no native call.
			if ((object)lhs == (object)rhs)
				return true;
			if (((object)lhs == null) || ((object)rhs == null))
				return false;
			global::System.IntPtr cLhs = lhs.Handle;
			global::System.IntPtr cRhs = rhs.Handle;
			bool result = CWrapper.ceiadapterimainnode_tray_number__equals(cLhs, cRhs) != 0;
			CWrapper.ceiadapterimainnode_tray_number__remove_ref(cLhs);
			CWrapper.ceiadapterimainnode_tray_number__remove_ref(cRhs);
			return result;
		}
		public static bool operator !=(TrayNumber lhs, TrayNumber rhs) {
			return !(lhs == rhs);
		}
		public override string ToString() {
			global::System.Text.StringBuilder strBuilder = new global::System.Text.StringBuilder();
			strBuilder.Append("TrayNumber");
			strBuilder.Append("; number=");
			strBuilder.Append(this.Number.ToString());
			return strBuilder.ToString();
		}
		internal global::System.IntPtr Handle {
			get {
				CWrapper.ceiadapterimainnode_tray_number__add_ref(mHandle);
				return mHandle;
			}
		}
		/// <summary>
		/// Passing the pointer through __copy means this wrapper owns a reference of its own,
		/// separate from the caller's.
		/// </summary>
		internal TrayNumber(global::System.IntPtr handle) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_tray_number__copy(handle);
		}
		~TrayNumber() {
			Dispose();
		}
		private int Number_Impl {
			get {
				int cValue;
				global::System.IntPtr cThis = Handle;
				// get_number writes the value through an out int; no handle comes back, so only
				// cThis is released.
				CWrapper.ceiadapterimainnode_tray_number_get_number(cThis, out cValue);
				int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(cValue);
				CWrapper.ceiadapterimainnode_tray_number__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				int cValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
				CWrapper.ceiadapterimainnode_tray_number_set_number(cThis, cValue);
				CWrapper.ceiadapterimainnode_tray_number__remove_ref(cThis);
			}
		}
		public int Number {
			get { return Number_Impl; }
			set { Number_Impl = value; }
		}
	}
}  // namespace Ixvera.IFace.Ceiadapterimainnode
