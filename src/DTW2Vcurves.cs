/*
 * Wraps a reference-counted native d_t_w2_vcurves object holding an integer Checksum and four
 * DTW2Vtable members, C, M, Y and K, each reached through its own CWrapper getter and setter.
 * Every private _Impl accessor takes a reference through Handle, makes its native call, and
 * releases that reference before returning, while the public properties simply forward to these
 * accessors. Table values cross the boundary as handles: getters convert the returned handle to a
 * managed DTW2Vtable and release it, and setters convert the managed value to a handle, pass it
 * in, then release it. Dispose and the finalizer drop the single reference owned through mHandle.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
	public class DTW2Vcurves : global::System.IDisposable {
		private bool mDisposed;
		/// <summary>
		/// Owned native reference; it is assigned only in the constructors, and only Dispose
		/// releases it.
		/// </summary>
		private global::System.IntPtr mHandle;
		public DTW2Vcurves() {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_d_t_w2_vcurves__construct();
		}
		public DTW2Vcurves(DTW2Vcurves other) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_d_t_w2_vcurves__copy(other.mHandle);
		}
		public void Dispose() {
			lock (this) {
				if (! mDisposed) {
					mDisposed = true;
					CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(mHandle);
				}
			}
		}
		public override bool Equals(object obj) {
			return (obj is DTW2Vcurves) && (this == (DTW2Vcurves)obj);
		}
		public override int GetHashCode() {
			// XORs five field hashes, each fetched from native; because XOR cancels equal inputs,
			// two members whose hashes are equal, say 7 and 7, give 0 between them and add nothing
			// to the result.
			return 0
				 ^ Checksum_Impl.GetHashCode()
				 ^ C_Impl.GetHashCode()
				 ^ M_Impl.GetHashCode()
				 ^ Y_Impl.GetHashCode()
				 ^ K_Impl.GetHashCode();
		}
		public static bool operator ==(DTW2Vcurves lhs, DTW2Vcurves rhs) {
			if ((object)lhs == (object)rhs)
				return true;
			if (((object)lhs == null) || ((object)rhs == null))
				return false;
			// Both operands are borrowed through Handle, so each gets one remove_ref after the
			// native comparison, whichever result it returns.
			global::System.IntPtr cLhs = lhs.Handle;
			global::System.IntPtr cRhs = rhs.Handle;
			bool result = CWrapper.ceiadapterimainnode_d_t_w2_vcurves__equals(cLhs, cRhs) != 0;
			CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cLhs);
			CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cRhs);
			return result;
		}
		public static bool operator !=(DTW2Vcurves lhs, DTW2Vcurves rhs) {
			return !(lhs == rhs);
		}
		public override string ToString() {
			// Each property read here makes its own native round trip, so building the string
			// costs five getter calls plus each table's own ToString.
			global::System.Text.StringBuilder strBuilder = new global::System.Text.StringBuilder();
			strBuilder.Append("DTW2Vcurves");
			strBuilder.Append("; checksum=");
			strBuilder.Append(this.Checksum.ToString());
			strBuilder.Append("; c=");
			strBuilder.Append(this.C.ToString());
			strBuilder.Append("; m=");
			strBuilder.Append(this.M.ToString());
			strBuilder.Append("; y=");
			strBuilder.Append(this.Y.ToString());
			strBuilder.Append("; k=");
			strBuilder.Append(this.K.ToString());
			return strBuilder.ToString();
		}
		/// <summary>
		/// Adds a reference before returning mHandle; every caller in this class pairs it with a
		/// __remove_ref once its native call is done.
		/// </summary>
		internal global::System.IntPtr Handle {
			get {
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__add_ref(mHandle);
				return mHandle;
			}
		}
		internal DTW2Vcurves(global::System.IntPtr handle) {
			mDisposed = false;
			// The incoming pointer is passed to __copy rather than stored, so the caller still
			// owns and must release its own reference.
			mHandle = CWrapper.ceiadapterimainnode_d_t_w2_vcurves__copy(handle);
		}
		~DTW2Vcurves() {
			Dispose();
		}
		private int Checksum_Impl {
			get {
				int cValue;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_get_checksum(cThis, out cValue);
				int result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode__int_t_TO_int(cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				// Checksum goes through the int converter in both directions even though both
				// sides are typed int.
				int cValue = CeiadapterimainnodeConverter.Convert_int_TO_ceiadapterimainnode__int_t(value);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_set_checksum(cThis, cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
			}
		}
		private Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable C_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				// get_c fills cHandle through an out parameter; the value is converted before
				// cHandle is released.
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_get_c(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_d_t_w2_vtable_h_TO_DTW2Vtable(cHandle);
				CWrapper.ceiadapterimainnode_d_t_w2_vtable__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				// The handle produced by the converter is released right after set_c, balancing
				// the reference this setter holds on it.
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_DTW2Vtable_TO_ceiadapterimainnode_d_t_w2_vtable_h(value);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_set_c(cThis, cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vtable__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
			}
		}
		/// <summary>
		/// M, Y and K repeat the pattern of C with their own native getter and setter names,
		/// releasing the table handle before cThis in the same order.
		/// </summary>
		private Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable M_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_get_m(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_d_t_w2_vtable_h_TO_DTW2Vtable(cHandle);
				CWrapper.ceiadapterimainnode_d_t_w2_vtable__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_DTW2Vtable_TO_ceiadapterimainnode_d_t_w2_vtable_h(value);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_set_m(cThis, cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vtable__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
			}
		}
		private Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable Y_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_get_y(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_d_t_w2_vtable_h_TO_DTW2Vtable(cHandle);
				CWrapper.ceiadapterimainnode_d_t_w2_vtable__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_DTW2Vtable_TO_ceiadapterimainnode_d_t_w2_vtable_h(value);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_set_y(cThis, cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vtable__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
			}
		}
		private Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable K_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_get_k(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_d_t_w2_vtable_h_TO_DTW2Vtable(cHandle);
				CWrapper.ceiadapterimainnode_d_t_w2_vtable__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_DTW2Vtable_TO_ceiadapterimainnode_d_t_w2_vtable_h(value);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves_set_k(cThis, cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vtable__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_d_t_w2_vcurves__remove_ref(cThis);
			}
		}
		/// <summary>
		/// The public properties add nothing beyond the _Impl accessors; each read or write is a
		/// native call, so a value read twice is fetched twice.
		/// </summary>
		public int Checksum {
			get { return Checksum_Impl; }
			set { Checksum_Impl = value; }
		}
		public Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable C {
			get { return C_Impl; }
			set { C_Impl = value; }
		}
		public Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable M {
			get { return M_Impl; }
			set { M_Impl = value; }
		}
		public Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable Y {
			get { return Y_Impl; }
			set { Y_Impl = value; }
		}
		public Ixvera.IFace.Ceiadapterimainnode.DTW2Vtable K {
			get { return K_Impl; }
			set { K_Impl = value; }
		}
	}
}  // namespace Ixvera.IFace.Ceiadapterimainnode
