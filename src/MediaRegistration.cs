/*
 * Wraps a reference-counted native media_registration object holding a MediaId, a
 * MediaOrientation, a SettingList and a PrintModeList. The handle-typed fields, MediaId and the
 * two lists, are read by converting a native out handle and releasing it, and written by
 * converting to a handle, passing it to the native setter and releasing it. The orientation
 * instead travels as an int through the converter, so no extra handle is involved. Every accessor
 * brackets its native call between a Handle read, which adds a reference to mHandle, and a
 * matching remove_ref.
 */
namespace Ixvera.IFace.Ceiadapterimainnode {
	public class MediaRegistration : global::System.IDisposable {
		private bool mDisposed;
		/// <summary>
		/// The one reference this wrapper owns; accessors borrow it briefly through Handle and
		/// release what they borrowed, leaving this reference for Dispose.
		/// </summary>
		private global::System.IntPtr mHandle;
		public MediaRegistration() {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_media_registration__construct();
		}
		/// <summary>
		/// Passes other.mHandle straight to __copy; going through Handle here would add a reference
		/// that nothing releases.
		/// </summary>
		public MediaRegistration(MediaRegistration other) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_media_registration__copy(other.mHandle);
		}
		public void Dispose() {
			lock (this) {
				if (! mDisposed) {
					mDisposed = true;
					CWrapper.ceiadapterimainnode_media_registration__remove_ref(mHandle);
				}
			}
		}
		public override bool Equals(object obj) {
			return (obj is MediaRegistration) && (this == (MediaRegistration)obj);
		}
		public override int GetHashCode() {
			// Each term triggers a full native read plus conversion, four in all, before the XOR.
			return 0
				 ^ MediaId_Impl.GetHashCode()
				 ^ Orientation_Impl.GetHashCode()
				 ^ SettingList_Impl.GetHashCode()
				 ^ PrintModeList_Impl.GetHashCode();
		}
		public static bool operator ==(MediaRegistration lhs, MediaRegistration rhs) {
			if ((object)lhs == (object)rhs)
				return true;
			if (((object)lhs == null) || ((object)rhs == null))
				return false;
			// If a Handle read here were not followed by its remove_ref, the borrowed reference
			// would stay on the native object after the comparison.
			global::System.IntPtr cLhs = lhs.Handle;
			global::System.IntPtr cRhs = rhs.Handle;
			bool result = CWrapper.ceiadapterimainnode_media_registration__equals(cLhs, cRhs) != 0;
			CWrapper.ceiadapterimainnode_media_registration__remove_ref(cLhs);
			CWrapper.ceiadapterimainnode_media_registration__remove_ref(cRhs);
			return result;
		}
		public static bool operator !=(MediaRegistration lhs, MediaRegistration rhs) {
			return !(lhs == rhs);
		}
		/// <summary>
		/// Orientation and the lists print through their own ToString, so the text depends on how
		/// those types render.
		/// </summary>
		public override string ToString() {
			global::System.Text.StringBuilder strBuilder = new global::System.Text.StringBuilder();
			strBuilder.Append("MediaRegistration");
			strBuilder.Append("; media_id=");
			strBuilder.Append(this.MediaId.ToString());
			strBuilder.Append("; orientation=");
			strBuilder.Append(this.Orientation.ToString());
			strBuilder.Append("; setting_list=");
			strBuilder.Append(this.SettingList.ToString());
			strBuilder.Append("; print_mode_list=");
			strBuilder.Append(this.PrintModeList.ToString());
			return strBuilder.ToString();
		}
		/// <summary>
		/// Reading this property has a side effect: each access adds a native reference, so
		/// evaluating Handle without a later __remove_ref leaves one reference held.
		/// </summary>
		internal global::System.IntPtr Handle {
			get {
				CWrapper.ceiadapterimainnode_media_registration__add_ref(mHandle);
				return mHandle;
			}
		}
		internal MediaRegistration(global::System.IntPtr handle) {
			mDisposed = false;
			mHandle = CWrapper.ceiadapterimainnode_media_registration__copy(handle);
		}
		~MediaRegistration() {
			Dispose();
		}
		private Ixvera.IFace.Ceiadapterimainnode.MediaId MediaId_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_media_registration_get_media_id(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.MediaId result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_id_h_TO_MediaId(cHandle);
				CWrapper.ceiadapterimainnode_media_id__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_media_registration__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_MediaId_TO_ceiadapterimainnode_media_id_h(value);
				CWrapper.ceiadapterimainnode_media_registration_set_media_id(cThis, cValue);
				CWrapper.ceiadapterimainnode_media_id__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_media_registration__remove_ref(cThis);
			}
		}
		private Ixvera.IFace.Ceiadapterimainnode.MediaOrientation Orientation_Impl {
			get {
				int cValue;
				global::System.IntPtr cThis = Handle;
				// Orientation comes back as an int and is turned into MediaOrientation by the
				// converter; no handle is returned, so only cThis is released.
				CWrapper.ceiadapterimainnode_media_registration_get_orientation(cThis, out cValue);
				Ixvera.IFace.Ceiadapterimainnode.MediaOrientation result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_media_orientation_t_TO_MediaOrientation(cValue);
				CWrapper.ceiadapterimainnode_media_registration__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				// The managed enum value is converted to the native int before set_orientation,
				// with only cThis to release afterward.
				int cValue = CeiadapterimainnodeConverter.Convert_MediaOrientation_TO_ceiadapterimainnode_media_orientation_t(value);
				CWrapper.ceiadapterimainnode_media_registration_set_orientation(cThis, cValue);
				CWrapper.ceiadapterimainnode_media_registration__remove_ref(cThis);
			}
		}
		private Ixvera.IFace.Ceiadapterimainnode.SettingList SettingList_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_media_registration_get_setting_list(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.SettingList result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_setting_list_h_TO_SettingList(cHandle);
				// The list handle from get_setting_list is released after conversion, before
				// cThis.
				CWrapper.ceiadapterimainnode_setting_list__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_media_registration__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_SettingList_TO_ceiadapterimainnode_setting_list_h(value);
				CWrapper.ceiadapterimainnode_media_registration_set_setting_list(cThis, cValue);
				CWrapper.ceiadapterimainnode_setting_list__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_media_registration__remove_ref(cThis);
			}
		}
		private Ixvera.IFace.Ceiadapterimainnode.PrintModeList PrintModeList_Impl {
			get {
				global::System.IntPtr cHandle;
				global::System.IntPtr cThis = Handle;
				CWrapper.ceiadapterimainnode_media_registration_get_print_mode_list(cThis, out cHandle);
				Ixvera.IFace.Ceiadapterimainnode.PrintModeList result = CeiadapterimainnodeConverter.Convert_ceiadapterimainnode_print_mode_list_h_TO_PrintModeList(cHandle);
				// Same release order for the print mode list: field handle first, then cThis.
				CWrapper.ceiadapterimainnode_print_mode_list__remove_ref(cHandle);
				CWrapper.ceiadapterimainnode_media_registration__remove_ref(cThis);
				return result;
			}
			set {
				global::System.IntPtr cThis = Handle;
				global::System.IntPtr cValue = CeiadapterimainnodeConverter.Convert_PrintModeList_TO_ceiadapterimainnode_print_mode_list_h(value);
				// The converted print mode list handle is released once set_print_mode_list
				// returns, so this setter keeps no reference to it.
				CWrapper.ceiadapterimainnode_media_registration_set_print_mode_list(cThis, cValue);
				CWrapper.ceiadapterimainnode_print_mode_list__remove_ref(cValue);
				CWrapper.ceiadapterimainnode_media_registration__remove_ref(cThis);
			}
		}
		public Ixvera.IFace.Ceiadapterimainnode.MediaId MediaId {
			get { return MediaId_Impl; }
			set { MediaId_Impl = value; }
		}
		public Ixvera.IFace.Ceiadapterimainnode.MediaOrientation Orientation {
			get { return Orientation_Impl; }
			set { Orientation_Impl = value; }
		}
		public Ixvera.IFace.Ceiadapterimainnode.SettingList SettingList {
			get { return SettingList_Impl; }
			set { SettingList_Impl = value; }
		}
		/// <summary>
		/// Like the other public properties, this only forwards to its private accessor; the native
		/// work happens there.
		/// </summary>
		public Ixvera.IFace.Ceiadapterimainnode.PrintModeList PrintModeList {
			get { return PrintModeList_Impl; }
			set { PrintModeList_Impl = value; }
		}
	}
}  // namespace Ixvera.IFace.Ceiadapterimainnode
