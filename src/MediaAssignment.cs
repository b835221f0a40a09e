/*
 * Wraps a reference-counted native media_assignment object pairing a TrayId with a MediaId, both
 * exposed as managed objects built from native handles. Reads go Handle, native getter, converter,
 * release of the field handle, release of cThis; writes go Handle, converter, native setter, then
 * the same two releases. Equality defers to native __equals, and hashing XORs the two field hashes
 * read from native state.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
	public class MediaAssignment : global::System.IDisposable {
		private bool mDisposed;
		private global::System.IntPtr mHandle;
		public MediaAssignment() {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_media_assignment__construct();
		}
		/// <summary>
		/// Throws NullReferenceException when other is null, since other.mHandle is read before any
		/// check.
		/// </summary>
		public MediaAssignment(MediaAssignment other) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_media_assignment__copy(other.mHandle);
		}
		public void Dispose() {
			// Only the first call releases mHandle; later calls, including the finalizer's, find
			// mDisposed set and do nothing.
			lock (this) {
				if (! mDisposed) {
					mDisposed = true;
					CWrapper.ceiadapterimainnode_media_assignment__remove_ref(mHandle);
				}
			}
		}
		public override bool Equals(object obj) {
			return (obj is MediaAssignment) && (this == (MediaAssignment)obj);
		}
		public override int GetHashCode() {
			// Reads both fields from native on each call, converting and releasing a handle per
			// field before XORing their hashes.
			return 0
				 ^ TrayId_Impl.GetHashCode()
				 ^ MediaId_Impl.GetHashCode();
		}
		public static bool operator ==(MediaAssignment lhs, MediaAssignment rhs) {
			if ((object)lhs == (object)rhs)
				return true;
			if (((object)lhs == null) || ((object)rhs == null))
				return false;
			global::System.IntPtr cLhs = lhs.Handle;
			global::System.IntPtr cRhs = rhs.Handle;
			// Any nonzero result from __equals counts as equal.
			bool result = CWrapper.ceiadapterimainnode_media_assignment__equals(cLhs, cRhs) != 0;
			CWrapper.ceiadapterimainnode_media_assignment__remove_ref(cLhs);
			CWrapper.ceiadapterimainnode_media_assignment__remove_ref(cRhs);
			return result;
		}
		public static bool operator !=(MediaAssignment lhs, MediaAssignment rhs) {
			return !(lhs == rhs);
		}
		public override string ToString() {
			global::System.Text.StringBuilder strBuilder = new global::System.Text.StringBuilder();
			strBuilder.Append("MediaAssignment");
			strBuilder.Append("; tray_id=");
			strBuilder.Append(this.TrayId.ToString());
			strBuilder.Append("; media_id=");
			strBuilder.Append(this.MediaId.ToString());
			return strBuilder.ToString();
		}
		internal global::System.IntPtr Handle {
			get {
				CWrapper.ceiadapterimainnode_media_assignment__add_ref(mHandle);
				return mHandle;
			}
		}
		/// <summary>
		/// Internal entry for wrapping a raw native pointer; the pointer goes through __copy, so
		/// this wrapper gets its own reference independent of the caller's.
		/// </summary>
		internal MediaAssignment(global::System.IntPtr handle) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_media_assignment__copy(handle);
		}
		/// <summary>
		/// The finalizer releases the native reference if the owner never called Dispose.
		/// </summary>
		~MediaAssignment() {
			Dispose();
		}
		private Ixvera.IFace.Ceiadapterimainnode.TrayId TrayId_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_media_assignment_get_tray_id(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.TrayId result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_tray_id_h_TO_TrayId(cHandle);
				// cHandle is released once TrayId has been built from it, so the code owns the
				// reference that get_tray_id hands back.
				CWrapper.ceiadapterimainnode_tray_id__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_media_assignment__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_TrayId_TO_ceiadapterimainnode_tray_id_h(value);
				CWrapper.ceiadapterimainnode_media_assignment_set_tray_id(cThis, cValue);
				// The handle made by the converter is released after set_tray_id, so the setter
				// leaves no extra reference of its own behind.
				CWrapper.ceiadapterimainnode_tray_id__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_media_assignment__remove_ref(cThis);
			}
		}
		private Ixvera.IFace.Ceiadapterimainnode.MediaId MediaId_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_media_assignment_get_media_id(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.MediaId result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_id_h_TO_MediaId(cHandle);
				CWrapper.ceiadapterimainnode_media_id__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_media_assignment__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_MediaId_TO_ceiadapterimainnode_media_id_h(value);
				CWrapper.ceiadapterimainnode_media_assignment_set_media_id(cThis, cValue);
				CWrapper.ceiadapterimainnode_media_id__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_media_assignment__remove_ref(cThis);
			}
		}
		public Ixvera.IFace.Ceiadapterimainnode.TrayId TrayId {
			get { return TrayId_Impl; }
			set { TrayId_Impl = value; }
		}
		public Ixvera.IFace.Ceiadapterimainnode.MediaId MediaId {
			get { return MediaId_Impl; }
			set { MediaId_Impl = value; }
		}
	}
}  // namespace Ixvera.IFace.Ceiadapterimainnode
