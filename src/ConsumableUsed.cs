/*
 * Wraps a reference-counted native consumable_used object in a disposable managed class whose
 * properties read and write the native fields through CWrapper calls. Each private accessor
 * borrows the handle via Handle, which adds a reference, and releases it with remove_ref once the
 * native call returns, so every Handle read must be paired with one remove_ref. Construction,
 * copying and wrapping an incoming pointer each give this instance a handle it owns, which Dispose
 * or the finalizer releases once. Equality and hashing are computed from the native state, not
 * from object identity.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
	public class ConsumableUsed : global::System.IDisposable {
		/// <summary>
		/// Guards Dispose so the owned reference is released at most once, even when Dispose and
		/// the finalizer both run.
		/// </summary>
		private bool mDisposed;
		private global::System.IntPtr mHandle;
		public ConsumableUsed() {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_consumable_used__construct();
		}
		/// <summary>
		/// Copies from other.mHandle directly rather than through Handle, so no extra reference is
		/// taken and none needs releasing here.
		/// </summary>
		public ConsumableUsed(ConsumableUsed other) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_consumable_used__copy(other.mHandle);
		}
		public void Dispose() {
			// The lock stops two threads calling Dispose at once from both passing the flag check.
			lock (this) {
				if (! mDisposed) {
					mDisposed = true;
					CWrapper.ceiadapterimainnode_consumable_used__remove_ref(mHandle);
				}
			}
		}
		public override bool Equals(object obj) {
			return (obj is ConsumableUsed) && (this == (ConsumableUsed)obj);
		}
		public override int GetHashCode() {
			// Starting from 0 leaves the XOR unchanged, so the hash is just the two field hashes
			// XORed; it reads the live native values, so it changes after either setter runs.
			return 0
				 ^ Consumable_Impl.GetHashCode()
				 ^ Used_Impl.GetHashCode();
		}
		public static bool operator ==(ConsumableUsed lhs, ConsumableUsed rhs) {
			// The same reference, including both null, is equal without a native call; a single
			// null side is unequal.
			if ((object)lhs == (object)rhs)
				return true;
			if (((object)lhs == null) || ((object)rhs == null))
				return false;
			global::System.IntPtr cLhs = lhs.Handle;
			global::System.IntPtr cRhs = rhs.Handle;
			bool result = CWrapper.ceiadapterimainnode_consumable_used__equals(cLhs, cRhs) != 0;
			CWrapper.ceiadapterimainnode_consumable_used__remove_ref(cLhs);
			CWrapper.ceiadapterimainnode_consumable_used__remove_ref(cRhs);
			return result;
		}
		public static bool operator !=(ConsumableUsed lhs, ConsumableUsed rhs) {
			return !(lhs == rhs);
		}
		public override string ToString() {
			global::System.Text.StringBuilder strBuilder = new global::System.Text.StringBuilder();
			strBuilder.Append("ConsumableUsed");
			strBuilder.Append("; consumable=");
			strBuilder.Append(this.Consumable.ToString());
			strBuilder.Append("; used=");
			strBuilder.Append(this.Used.ToString());
			return strBuilder.ToString();
		}
		internal global::System.IntPtr Handle {
			get {
				CWrapper.ceiadapterimainnode_consumable_used__add_ref(mHandle);
				return mHandle;
			}
		}
		/// <summary>
		/// The caller keeps its own reference to handle; this instance holds the separate one
		/// returned by __copy.
		/// </summary>
		internal ConsumableUsed(global::System.IntPtr handle) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_consumable_used__copy(handle);
		}
		~ConsumableUsed() {
			Dispose();
		}
		private Ixvera.IFace.Ceiadapterimainnode.ConsumableType Consumable_Impl {
			get {
				int cValue;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_consumable_used_get_consumable(cThis, out cValue);
				Ixvera.IFace.Ceiadapterimainnode.ConsumableType result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_consumable_type_t_TO_ConsumableType(cValue);
				CWrapper.ceiadapterimainnode_consumable_used__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				int cValue = CeiadapterimainnodeConverter.Convert_ConsumableType_TO_ceiadapterimainnode_consumable_type_t(value);
				CWrapper.ceiadapterimainnode_consumable_used_set_consumable(cThis, cValue);
				CWrapper.ceiadapterimainnode_consumable_used__remove_ref(cThis);
			}
		}
		private Ixvera.IFace.Ceiadapterimainnode.Integer64 Used_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_consumable_used_get_used(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.Integer64 result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_integer64_h_TO_Integer64(cHandle);
				// The getter's out handle is released once converted, so the code treats it as a
				// reference owned by this call.
				CWrapper.ceiadapterimainnode_integer64__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_consumable_used__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_Integer64_TO_ceiadapterimainnode_integer64_h(value);
				CWrapper.ceiadapterimainnode_consumable_used_set_used(cThis, cValue);
				CWrapper.ceiadapterimainnode_integer64__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_consumable_used__remove_ref(cThis);
			}
		}
		public Ixvera.IFace.Ceiadapterimainnode.ConsumableType Consumable {
			get { return Consumable_Impl; }
			set { Consumable_Impl = value; }
		}
		public Ixvera.IFace.Ceiadapterimainnode.Integer64 Used {
			get { return Used_Impl; }
			set { Used_Impl = value; }
		}
	}
}  // namespace Ixvera.IFace.Ceiadapterimainnode
